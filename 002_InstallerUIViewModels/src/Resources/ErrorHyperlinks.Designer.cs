namespace InstallerUI.Resources
{
    /// <summary>
    /// Names ErrorHyperlinks.resx for a ResourceManager: the help link of each error code, under
    /// "error" and the code.
    /// </summary>
    public class ErrorHyperlinks
    {
    }
}
