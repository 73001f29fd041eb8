/*
 * Holds five address lines that are set once when the object is built and read back through
 * IAddress, and can join them into one comma-separated line.
 */
using System;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

namespace Sage.DALRONO.AccountantsDatasetManager.Model
{
    public class Address : IAddress
    {
        public Address(String address_1, String address_2, String address_3, String address_4, String address_5)
        {
            Address_1 = address_1;
            Address_2 = address_2;
            Address_3 = address_3;
            Address_4 = address_4;
            Address_5 = address_5;

        }

        #region IAddress Members

        public string Address_1 { get; private set; }

        public string Address_2 { get; private set; }

        public string Address_3 { get; private set; }

        public string Address_4 { get; private set; }

        public string Address_5 { get; private set; }

        /// <summary>
        /// Joins the lines in order with no quoting, and a null line becomes an empty field, so A,
        /// null, C, D, E gives "A,,C,D,E".
        /// </summary>
        String IAddress.ToCSVString()
        {
            return Address_1 + "," + Address_2 + "," + Address_3 + "," + Address_4 + "," + Address_5;
        }
        #endregion
    }
}
