/*
 * Builds the procedure edit page's elements in a fixed order and supplies perspective-specific
 * placeholder text, help text and tooltips for it. InitializeElements calls the base initializers
 * first, then each page element's initializer, then the OnAfterInitializeElements hook. The three
 * placeholder methods switch on Model.CurrentPerspective and then compare the requested key. Each
 * returns a string wrapper when that perspective defines the key, and null otherwise. The value
 * method can also attach a sentence code to a supplied element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    // Generated Code - Re-generating the code will overwrite any changes
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

        /// <summary>
        /// The base controller class overrides this method and delegates initialization of all elements on the current page.
        /// </summary>
        public override void InitializeElements()
        {
            // Order matters: the base initializers run first and OnAfterInitializeElements runs
            // last, so an override of that hook runs after every initializer called here.
            base.InitializeElements();
            InitializePostItContainerElement();
            InitializeCountDownElement();
            InitializeApprovalAreaElement();
            InitializeDivClearElement();
            InitializeStepManagerElement();
            InitializeBreak1Element();
            InitializeDataSheetManagerItemsBoxFormElement();
            InitializeMainFormElement();
            InitializeCancelRequestOnGoingWorkFlowErrorModalElement();
            InitializeNoPAAPublishedCurrentYearValidationDialogElement();
            InitializeConfirmDialogElement();
            InitializeAmortizationPlanRemovalElement();
            InitializeConfirmDialogEvaluationChangeElement();
            InitializeBPINConsultModalElement();
            OnAfterInitializeElements();
        }
        
        #region Lots List Tree

        /// <summary>
        /// Override this method to decorate the LotsListTree.
        /// </summary>
        protected virtual void OnAfterLotsListTreeElementHasInitialized(Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree element)
        {
        }
        #endregion
        #region Request Restult Perspective-Specific Initializers

        /// <summary>
        /// Looks up the display value for a placeholder key in the current perspective; key
        /// matching uses string ==, so it is exact and case-sensitive. For example, UpdateProcedure
        /// with key "ApproveButton" returns "Approve" and sets the sentence code ending in
        /// UpdateProcedure_ApproveButton on the element. A null return means the perspective
        /// defines no value for that key.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
               switch (Model.CurrentPerspective)
            {
                case Models.ProcedureEditPerspectiveEnum.UpdateProcedure:
                    if (key == "Title")
                    {
                        var value0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update Procedure");
                        // A null element still gets the literal value back; only the sentence code
                        // assignment is skipped.
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.ProcedureEdit.UpdateProcedure_Title");
                        }
                        return value0;
                    }
                    if (key == "ApproveButton")
                    {
                        var value1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Approve");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.ProcedureEdit.UpdateProcedure_ApproveButton");
                        }
                        return value1;
                    }
                    break;
                case Models.ProcedureEditPerspectiveEnum.ViewProcedure:
                    if (key == "Title")
                    {
                        var value2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View Procedure");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.ProcedureEdit.ViewProcedure_Title");
                        }
                        return value2;
                    }
                    break;
                case Models.ProcedureEditPerspectiveEnum.AmendmentRequest:
                    if (key == "Title")
                    {
                        // The AmendmentRequest title is composed rather than literal: "Update {0}"
                        // is filled with Model.DocumentName, so a document name "X" yields "Update
                        // X". No sentence code is set for this case, even when an element is
                        // passed.
                        var value3 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                            FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update {0}"),
                            Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { Model.DocumentName})
                        };
                        
                        return value3;
                    }
                    break;
                
                   // Default defines no placeholders, so every key falls through to the null
                   // return below.
                   case Models.ProcedureEditPerspectiveEnum.Default :
                    
                             break;
            }
            // Reached for any key not listed under the current perspective, and for any
            // perspective value without a case here.
            return null;
        }

        /// <summary>
        /// Returns the help text for a placeholder key in the current perspective. Keys defined for
        /// UpdateProcedure and ViewProcedure get an empty-string wrapper rather than null, so
        /// callers can tell "defined but blank" from "not defined". AmendmentRequest defines a
        /// Title value above but has no help text entry, so its Title returns null here.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
               switch (Model.CurrentPerspective)
            {
                case Models.ProcedureEditPerspectiveEnum.UpdateProcedure:
                    if (key == "Title")
                    {
                        return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    if (key == "ApproveButton")
                    {
                        return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case Models.ProcedureEditPerspectiveEnum.ViewProcedure:
                    if (key == "Title")
                    {
                        return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                
                   case Models.ProcedureEditPerspectiveEnum.Default :
                    
                             break;
                    case Models.ProcedureEditPerspectiveEnum.AmendmentRequest :
                    
                             break;
            }
            // Null means no help text is defined for this key in the current perspective.
            return null;
        }

        /// <summary>
        /// Returns the tooltip for a placeholder key, using the same key and perspective set as the
        /// help text method: empty-string wrappers for UpdateProcedure's Title and ApproveButton
        /// and for ViewProcedure's Title, and null for everything else, including the
        /// AmendmentRequest Title.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
               switch (Model.CurrentPerspective)
            {
                case Models.ProcedureEditPerspectiveEnum.UpdateProcedure:
                    if (key == "Title")
                    {
                        return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    if (key == "ApproveButton")
                    {
                        return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case Models.ProcedureEditPerspectiveEnum.ViewProcedure:
                    if (key == "Title")
                    {
                        return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                
                   case Models.ProcedureEditPerspectiveEnum.Default :
                    
                             break;
                    case Models.ProcedureEditPerspectiveEnum.AmendmentRequest :
                    
                             break;
            }
            // Null means no tooltip is defined for this key in the current perspective.
            return null;
        }

        #endregion
    }
}
