/*
 * Records the outcome of six license checks, each as a flag, with an error message.
 */
namespace SyreMex.Core
{
    public class LicenseStatus
    {
        public bool Pass01_Exist { get; set; }

        public bool Pass02_ReadAndVerified { get; set; }

        public bool Pass05_Expired { get; set; }

        public bool Pass03_ValidSystem { get; set; }

        public bool Pass06_Blacklist { get; set; }

        public bool Pass04_Expirable { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// True only when all six checks passed; any false flag fails the whole license.
        /// </summary>
        public bool PassAll => Pass01_Exist && Pass02_ReadAndVerified && Pass03_ValidSystem && Pass04_Expirable && Pass05_Expired && Pass06_Blacklist;
    }
}
