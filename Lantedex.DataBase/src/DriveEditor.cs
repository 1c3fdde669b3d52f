/*
 * Holds one record of an id, a MAC prefix, a vendor and an address as settable properties over
 * private fields, with no checks on assigned values.
 */
namespace Lantedex.DataBase
{
    public sealed class DriveEditor
    {
        /// <summary>
        /// Assigns nothing, so Vendor and Address stay null and the numbers stay zero until set.
        /// </summary>
        public DriveEditor()
        {
        }

        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private ulong macPrefix;

        public ulong MacPrefix
        {
            get { return macPrefix; }
            set { macPrefix = value; }
        }

        private string vendor;

        public string Vendor
        {
            get { return vendor; }
            set { vendor = value; }
        }

        private string address;

        public string Address
        {
            get { return address; }
            set { address = value; }
        }
    }
}
