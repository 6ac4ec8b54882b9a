namespace SyreMex.Core
{
    /// <summary>
    /// Base of every licence class: the fields that are written into the signed licence file.
    /// </summary>
    public abstract class LicenseEntity
    {
        /// <summary>
        /// Request code (GenerateUID) of the system the licence was issued for.
        /// </summary>
        [System.Xml.Serialization.XmlElement("UID")]
        public string UID { get; set; }

        /// <summary>
        /// Product specific check on top of signature and system check.
        /// </summary>
        public virtual Status ExtraValidation()
        {
            return Status.VALID;
        }
    }
}
