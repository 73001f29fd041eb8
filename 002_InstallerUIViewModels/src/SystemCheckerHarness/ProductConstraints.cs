using System.Collections.Generic;

namespace SystemCheckerHarness
{
    /// <summary>
    /// The least a computer must have, by name: "Minimum RAM" (32-bit systems) and
    /// "Minimum RAM 64" and "Minimum HDD" in MB, "Minimum CPU" in processors.
    /// </summary>
    public class ProductConstraints
    {
        private readonly Dictionary<string, string> _constraints;

        public ProductConstraints(Dictionary<string, string> constraints)
        {
            _constraints = constraints;
        }

        public long this[string name]
        {
            get { return long.Parse(_constraints[name]); }
        }
    }
}
