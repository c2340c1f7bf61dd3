/*
 * Checks that a DevExpress text editor is not blank by way of a validation provider.
 */
using System;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace SolvoRio.Library.Utility
{
    public class StandardTools
    {
        private static bool CheckNotEmpty(TextEdit mInput, DXValidationProvider dxValidationProvider1)
        {
            Boolean status = false;

            //* Validation using the Errorprovider
            ConditionValidationRule hasCondition = new ConditionValidationRule();
            hasCondition.ConditionOperator = ConditionOperator.IsNotBlank;
            hasCondition.ErrorText = "Entry Mandatory...Please Check !";
            dxValidationProvider1.SetValidationRule(mInput, hasCondition);

            // Validate checks every control registered with the provider, so rules set on other
            // editors can also make this return false.
            status = dxValidationProvider1.Validate();

            return status;
        }
    }
}
