namespace InstallerUI.Model
{
    /// <summary>
    /// One error on the failure page, with a help link where one is known for its code.
    /// </summary>
    public class ErrorDetails
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorHyperlink { get; set; }
    }
}
