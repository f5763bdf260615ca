/*
 * Gathers the values that the procedure request management screen passes on to its views and
 * toolbar. GetAllMvcViewArguments builds named arguments from the current model state, such as
 * perspective, init action, paging, ordering and whether a search ran, plus each search form
 * field. OnPageToolBarInitialize gives every toolbar folder a smaller set of the same names.
 * OnBeforeInitializeElements registers the bulk-action screen code on the parent controller when
 * there is one, otherwise on this controller.
 */
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel> 
    {
        /// <summary>
        /// Model values are turned into strings when the collection is built, so they are a
        /// snapshot of that moment. Form fields are passed as lambdas instead, so each element
        /// field is read only when its argument value is resolved, not when this method runs.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // startIndex and startIdx carry the same value, as do endIndex and endIdx, so a
            // consumer reading either name gets the same bounds.
            return new MVCViewArgumentCollection(new MVCViewArgument
            {
                Name = "perspective",
                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
            },
            new MVCViewArgument
            {
                Name = "initAction",
                Value = new StringValueWrapper(Model.InitAction.ToString())
            },
            new MVCViewArgument
            {
                Name = "docUniqueIdentifier",
                Value = Model.DocUniqueIdentifier
            },
            new MVCViewArgument
            {
                Name = "allWords2Search",
                Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced }
            },
            new MVCViewArgument
            {
                Name = "pageNumber",
                Value = new StringValueWrapper(Model.PageNumber.ToString())
            },
            new MVCViewArgument
            {
                Name = "startIndex",
                Value = new StringValueWrapper(Model.StartIndex.ToString())
            },
            new MVCViewArgument
            {
                Name = "startIdx",
                Value = new StringValueWrapper(Model.StartIndex.ToString())
            },
            new MVCViewArgument
            {
                Name = "endIndex",
                Value = new StringValueWrapper(Model.EndIndex.ToString())
            },
            new MVCViewArgument
            {
                Name = "endIdx",
                Value = new StringValueWrapper(Model.EndIndex.ToString())
            },
            new MVCViewArgument
            {
                Name = "currentPagingStyle",
                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
            },
            new MVCViewArgument
            {
                Name = "displayAdvancedParams",
                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true },
                AvoidEncode = true
            },
            new MVCViewArgument
            {
                Name = "orderParam",
                Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
            },
            new MVCViewArgument
            {
                Name = "searchExecuted",
                Value = new StringValueWrapper(Model.SearchExecuted.ToString())
            },
            new MVCViewArgument
            {
                Name = "reference",
                Value = new MVCViewFormElementArgumentValue() { Element = () => _txtReference }
            },
            new MVCViewArgument
            {
                Name = "name",
                Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName }
            },
            new MVCViewArgument
            {
                Name = "uniqueIdentifier",
                Value = new MVCViewFormElementArgumentValue() { Element = () => _txtUniqueIdentifier }
            },
            new MVCViewArgument
            {
                Name = "buyerDossierUniqueIdentifier",
                Value = new MVCViewFormElementArgumentValue() { Element = () => _txtBuyerDossierUniqueIdentifier }
            },
            new MVCViewArgument
            {
                Name = "procedureType",
                Value = new MVCViewFormElementArgumentValue() { Element = () => _txtProcedureType }
            },
            new MVCViewArgument
            {
                Name = "procedureCountry",
                Value = new MVCViewFormElementArgumentValue() { Element = () => _selProcedureCountry }
            },
            new MVCViewArgument
            {
                Name = "businessOperation",
                Value = new MVCViewFormElementArgumentValue() { Element = () => _txtBusinessOperation }
            },
            new MVCViewArgument
            {
                Name = "createDateFrom",
                Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreateDateFrom }
            },
            new MVCViewArgument
            {
                Name = "createDateTo",
                Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreateDateTo }
            },
            new MVCViewArgument
            {
                Name = "dueDateForReceivingRepliesFrom",
                Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbDueDateForReceivingRepliesFrom }
            },
            new MVCViewArgument
            {
                Name = "dueDateForReceivingRepliesTo",
                Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbDueDateForReceivingRepliesTo }
            },
            new MVCViewArgument
            {
                Name = "baseState",
                Value = new MVCViewFormElementArgumentValue() { Element = () => _selBaseState }
            });
        }

        /// <summary>
        /// Each folder's Arguments is replaced with a new list, which drops any arguments it had
        /// before. Folders receive only perspective, initAction and docUniqueIdentifier, not the
        /// search field values. With no folders, nothing changes.
        /// </summary>
        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {
            foreach (var folder in toolbar.Folders)
            {
                folder.Arguments = new FolderArgumentCUDListDataContract();
                folder.Arguments.NewEntities = new CustomListDataContract<FolderArgumentCreateDataContract>();
                folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()).ToString() });
                folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()).ToString() });
                // DocUniqueIdentifier is sent as its ToString text here, while
                // GetAllMvcViewArguments passes the object itself.
                folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract { Name = "docUniqueIdentifier", Value = Model.DocUniqueIdentifier.ToString() });
            }
        }

        /// <summary>
        /// The screen is rendered inside the master page named Dashboard.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                return "Dashboard";
            }
        }

        /// <summary>
        /// These five properties simply read and write their backing fields with no checks, so any
        /// string, including null, is stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }
        public string FolderFolderName
        {
            get { return _folderFolderName; }
            set { _folderFolderName = value; }
        }
        public string FolderFolderCode
        {
            get { return _folderFolderCode; }
            set { _folderFolderCode = value; }
        }
        public string DeleteFolderFolderName
        {
            get { return _deleteFolderFolderName; }
            set { _deleteFolderFolderName = value; }
        }
        public string DeleteFolderFolderCode
        {
            get { return _deleteFolderFolderCode; }
            set { _deleteFolderFolderCode = value; }
        }
        /// <summary>
        /// The base setup runs first, and the bulk-action screen code is added after it.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            // When this controller is nested, the code is registered on the parent so that the
            // containing page includes the bulk-action screen. AddIfNew keeps repeated calls from
            // adding the same code twice.
            if(ParentController != null)
                ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ProcedureRequestManagementBulkAction");
            else
                IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ProcedureRequestManagementBulkAction");
        }
    }
}
