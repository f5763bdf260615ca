/*
 * Copies the values of an init response message into the controller's Model, one field at a time.
 * Each field is taken only when the response actually carries it. Scalars must be non-null, and
 * collections must be non-null and non-empty; otherwise the model keeps whatever it already held.
 * Structured values go through the Companies, Common or Querybuilder adapters' Transform, which
 * receives both the current model value and the response value. Every copied field then has its
 * OriginalValue set to the new Value, and OnAfterFillModel runs last, once all fields are filled.
 */
using System;

using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Api;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Services;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Services;
using System.Web.Mvc;
using Fenlalio.Translator.Mvc;

using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;

//:y namespaces
using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Services;
//:~

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
    {
        //: FillModel
        protected virtual void FillModel(InitCompanyRegistryConfigManagementBulkActionModelResponseMessage resp)
        {
            //: if
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                //: attribute custom
                //: xvalue
                Model.MatchingResult.Value = CompaniesModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue is set after Value, so it holds the transformed result and both
                // members of the field agree immediately after filling.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            // Unlike the collection fields, search criteria are accepted on a null check alone,
            // with no count test.
            if (resp.SearchCriteria != null)
            {
                //: attribute custom
                //: xvalue
                Model.SearchCriteria.Value = CompaniesModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                // The pair is written together here as well, so the criteria's baseline is the
                // value just loaded.
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // Scalar fields such as this one are assigned directly with no adapter or conversion.
            if (resp.DisplayAdvancedParams != null)
            {
                //: attribute custom
                //: value
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                // A null DisplayAdvancedParams in the response skips the block, leaving both Value
                // and OriginalValue as they were.
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            //:~
            //: if
            if (resp.SearchExecuted != null)
            {
                //: attribute custom
                //: value
                Model.SearchExecuted.Value = resp.SearchExecuted;
                // SearchExecuted follows the same pattern, so a response that omits it cannot
                // reset a previously set flag.
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            //:~
            //: if
            if (resp.PageNumber != null)
            {
                //: attribute custom
                //: value
                Model.PageNumber.Value = resp.PageNumber;
                // PageNumber, StartIndex and EndIndex are checked independently. A response with
                // PageNumber set and StartIndex null updates only the page number.
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            //:~
            //: if
            if (resp.StartIndex != null)
            {
                //: attribute custom
                //: value
                Model.StartIndex.Value = resp.StartIndex;
                // No consistency between StartIndex and EndIndex is enforced here; each is copied
                // as received.
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            //:~
            //: if
            if (resp.EndIndex != null)
            {
                //: attribute custom
                //: value
                Model.EndIndex.Value = resp.EndIndex;
                // EndIndex keeps its earlier value whenever the response sends null.
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            //:~
            //: if
            if (resp.CurrentPagingStyle != null)
            {
                //: attribute custom
                //: value
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                // The paging style is stored as received, with no validation of its value.
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            //:~
            //: if
            if (resp.CustomSearchMode != null)
            {
                //: attribute custom
                //: value
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                // CustomSearchMode, like the other scalars, is assigned directly when non-null.
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            // The selected folder goes through CommonModelsAdapter rather than
            // CompaniesModelsAdapter.
            if (resp.SelectedFolder != null)
            {
                //: attribute custom
                //: xvalue
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                // The folder's baseline becomes the adapted value, not the raw response object.
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            //:~
            //: if
            if (resp.PortalCodeText != null)
            {
                //: attribute custom
                //: value
                Model.PortalCodeText.Value = resp.PortalCodeText;
                // Portal code text is copied verbatim whenever it is non-null.
                Model.PortalCodeText.OriginalValue = Model.PortalCodeText.Value;
            }
            // An empty list counts as absent. With a Count of 0 the model keeps its earlier
            // datasource instead of being cleared.
            if (resp.PortalCodeAutoCompleteDatasource != null && resp.PortalCodeAutoCompleteDatasource.Count > 0)
            {
                //: attribute custom
                //: xvalue
                Model.PortalCodeAutoCompleteDatasource.Value = CommonModelsAdapter.Transform(Model.PortalCodeAutoCompleteDatasource.Value, resp.PortalCodeAutoCompleteDatasource);
                // The baseline is taken from the adapted datasource produced by Transform.
                Model.PortalCodeAutoCompleteDatasource.OriginalValue = Model.PortalCodeAutoCompleteDatasource.Value;
            }
            // BaseStates follows the same rule: it is updated only when it holds at least one
            // entry.
            if (resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
                //: attribute custom
                //: xvalue
                Model.BaseStates.Value = CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
                // Both members are set from the single result of Transform.
                Model.BaseStates.OriginalValue = Model.BaseStates.Value;
            }
            // ExtraFolders is left untouched when the response list is empty or missing.
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                //: attribute custom
                //: xvalue
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                // The baseline is updated only inside this block, so a skipped field keeps its old
                // baseline too.
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            // Query-builder results and columns use QuerybuilderModelsAdapter and are checked
            // separately, so columns can change while results stay as they were.
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                //: attribute custom
                //: xvalue
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                // The result list's baseline mirrors its new Value.
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            // Columns need their own non-empty check; they are not tied to CustomQueryResult.
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                //: attribute custom
                //: xvalue
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                // This is the last adapter-based field before the selected ids are rebuilt.
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            //:~
            //: if
            if (resp.CompanyRegistryConfigsSelected != null && resp.CompanyRegistryConfigsSelected.Count > 0)
            {
                //: attribute custom
                //: iterator-xvalue
                Model.CompanyRegistryConfigsSelected.Value = new NodeBase<Int64ValueNode>();
                // OriginalValue is assigned before the loop adds any children; it receives the
                // node object created on the previous line.
                Model.CompanyRegistryConfigsSelected.OriginalValue = Model.CompanyRegistryConfigsSelected.Value;
                // The loop reads the Items member of the response collection and wraps each Int64
                // in its own Int64ValueNode.
                foreach (Int64 item in resp.CompanyRegistryConfigsSelected.Items)
                {
                    // Children are appended in response order, and duplicate ids are added as
                    // separate nodes.
                    Model.CompanyRegistryConfigsSelected.Value.AddChildNode(new Int64ValueNode(item));
                }
            }
            //:~
            OnAfterFillModel();

        }
        //:~
    }
}
