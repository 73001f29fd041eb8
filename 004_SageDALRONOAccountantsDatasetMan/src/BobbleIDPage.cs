/*
 * Rebuilds the wizard's side list of page markers, one per page name, marking where the user
 * stands in the page sequence.
 */
using System;
using System.Collections.Generic;
using Wizard.UI;
using System.Windows.Forms;
using Sage.DALRONO.AccountantsDatasetManager.ImportWiz.Properties;

namespace Sage.DALRONO.AccountantsDatasetManager.ImportWiz
{
    public partial class BobbleIDPage : InternalWizardPage
    {
        public BobbleIDPage()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pages up to and including the first entry equal to currentPage get true as the third
        /// PageNumberName argument, and later pages get false. For example, with pages [A, B, C]
        /// and current B: A gets (true, false), B gets (true, true) and C gets (false, false).
        /// </summary>
        protected void UpdateFlowControl(List<string> visitedPages, string currentPage)
        {
            flowLayoutPanel1.Controls.Clear();

            // If currentPage is not in the list, finished starts true, so every entry gets false
            // for both flags. With duplicate names, only the first match is current.
            bool finished = !visitedPages.Contains(currentPage);

            for (int buildBobble = 0; buildBobble < visitedPages.Count; buildBobble++)
            {
                bool isCurrent = false;

                if (!finished)
                {
                    if (visitedPages[buildBobble] == currentPage)
                    {
                        finished = true;
                        isCurrent = true;
                    }
                }

                flowLayoutPanel1.Controls.Add(new PageNumberName(visitedPages[buildBobble], buildBobble, !finished || isCurrent, isCurrent, visitedPages.Count));
            }
        }
    }
}
