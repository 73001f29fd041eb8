/*
 * Rough check that pasted text could be an address: it needs at least five characters, and at
 * least two pieces once commas count as line breaks.
 */
using System;

namespace Sage.WPF.Controls.Controls.AddressParser.Model
{
    public class RawAddressValidator
    {
        private const int MinAddressLength = 5;
        private const int MinAllowedNumberOfLines = 2;

        public bool Validate(string addressCandidate)
        {
            if (string.IsNullOrEmpty(addressCandidate) || (addressCandidate.Length < MinAddressLength))
                return false;

            addressCandidate = addressCandidate.Replace(",", Environment.NewLine);

            // Splitting on each newline character alone means one comma or line break already
            // gives two or more pieces, empty ones included, while "Hello" gives one piece and
            // fails.
            if (addressCandidate.Split(Environment.NewLine.ToCharArray()).Length < MinAllowedNumberOfLines)
                return false;

            return true;
        }
    }
}
