/*
 * Wizard page, reached from CompanyLocationPage in ImportSae mode, that collects the dataset
 * password. It stores the password in the shared IImportContext and starts RestoreData once
 * CheckPassword accepts it.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.ImportWiz
{
  using System.Windows.Forms;
  using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
  using Wizard.UI;
  using System.ComponentModel;

  /// <summary>  
  /// Collects the dataset password.  
  /// </summary>  
  public partial class PasswordPage : BobbleIDPage
  {
    private ImportWizard _iw;
    private IImportContext _context;

    /// <summary>  
    /// Initializes a new instance of the PasswordPage class.  
    /// </summary>  
    public PasswordPage(IImportContext context)
    {
      InitializeComponent();

      _context = context;
    }

    #region Base Class Members

    private void PasswordPage_SetActive(object sender, CancelEventArgs e)
    {
      // Cached for WizardBack, which calls ChangeNextToNext on it.
      _iw = (ImportWizard)GetWizard();

      SetWizardButtons(WizardButtons.Next | WizardButtons.Back);
      UpdateFlowControl(_context.VisitedPages, this.pageTitle.Text);
      _iw.ChangeNextToImport();

      // If the page is entered again while a restore runs, it stays locked.
      if (_context.CurrentlyRestoring())
      {
        DisableControls();
        return;
      }
    }

    private void PasswordPage_WizardBack(object sender, WizardPageEventArgs e)
    {
      _iw.ChangeNextToNext();
    }

    #endregion

    #region Enabling/Disabling Controls

    private void DisableControls()
    {
      SetWizardButtons(WizardButtons.None);
      EnableCancelButton(false);
      passwordTextBox.Enabled = false;
    }

    #endregion

    private void PasswordPage_WizardNext(object sender, WizardPageEventArgs e)
    {
      // Stored before CheckPassword is called; the designer limits the text box to 10 characters.
      _context.SaePassword = passwordTextBox.Text;

      if (_context.CheckPassword())
      {
        DisableControls();
        // The restore starts only once, and the wizard stays on this page while it runs.
        if (!_context.CurrentlyRestoring()) 
        {
          _context.RestoreData();
          e.NewPage = "PasswordPage";
        }
      }
      else
      {
        MessageBox.Show("The password is incorrect. Passwords are case-sensitive. Check the details and type them again.", Application.ProductName, MessageBoxButtons.OK);
        // Cleared so the password must be typed again in full.
        passwordTextBox.Clear();
        e.NewPage = "PasswordPage";
      }
    }
  }
}
