namespace Sro.Mig.Extension
{
    /// <summary>
    /// Null test as an extension method (frmLog's refresh diff: <c>FirstOrDefault().IsNotNull()</c>).
    /// </summary>
    public static class ObjectExtension
    {
        public static bool IsNotNull(this object o)
        {
            return o != null;
        }
    }
}
