/*
 * Shows a form as an MDI child unless a matching child is already open, in which case that child
 * is brought forward and the caller's reference is set to null.
 */
using System;


using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;

namespace SolvoRio.Library.Utility
{
    public class FormTools
    {
        //Description:to catch and close the existing same form
        public static void OpenSecondForm(ref Form childForm, Form parentForm, Boolean CloseUpPreviousForm)
        {
            try
            {
                //close the same form
                foreach (Form VForm in parentForm.MdiParent.MdiChildren)
                {
                    if (VForm.Name == childForm.Name)
                        if (CloseUpPreviousForm)
                            VForm.Close();
                        else
                        {
                            VForm.Activate();
                            childForm = null;
                            return;
                        }
                }
                childForm.MdiParent = parentForm.MdiParent;
                childForm.Show();
            }
            catch (Exception ex)
            { MessageBox.Show("Frm Error:\n" + ex.Message); }
        }

        //Description:to catch and activate the existing form
        public static void OpenWinForm(object MainForm, string FormLabel, ref Form childForm)
        {
            // A MainForm that is not a Form throws on this cast, and nothing here catches it.
            Form mainform = (Form)MainForm;
            // Matches by window title rather than by Name.
            foreach (Form VForm in mainform.MdiChildren)
            {
                if (VForm.Text == FormLabel)
                {
                    VForm.Activate();
                    childForm = null;
                    return;
                }
            }
            childForm.MdiParent = mainform;
            childForm.Show();
        }
    }
}
