/*
 * Builds the view elements for each row of a comparative-analysis grid on the buyer work area: a
 * link to the analysis, a name span, two read-only date boxes and a state span. Each Initialize
 * method takes the column element, the row's value node and the row index, and returns a new
 * element parented to that column, with an Id suffixed by the row index. Row data comes from
 * casting item.Value to the generated comparative-analysis result set model, and page-level data
 * (ModelKey, TimeZoneCode) comes from base.Model. The link and span methods check whether the text
 * they just set is a StringFormatValueWrapper and, if so, add a translator attribute; the date
 * methods may also write a node identifier back into the row's model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    #region Using Directives

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.ReferenceData.Mvc.Controllers;

    #endregion
    
    
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel> {
        
        #region Initializer Methods

        /// <summary>
        /// Sets the configuration for the comparativeAnalysisReferenceColComparativeAnalysisViewLinkElement view element.
        /// </summary>
        /// <param name="comparativeAnalysisReferenceColColumn">The comparativeAnalysisReferenceColColumn.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxComparativeAnalysisGrid">The rowIdxComparativeAnalysisGrid.</param>
        #region InitializeComparativeAnalysisReferenceColComparativeAnalysisViewLinkElement
        /// <summary>
        /// View elements initialization for:
        /// Initializes the comparativeAnalysisReferenceColComparativeAnalysisViewLinkElement element.
        /// </summary>

        public virtual MVCViewLink InitializeComparativeAnalysisViewLinkElement(MVCViewElement comparativeAnalysisReferenceColColumn, GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxComparativeAnalysisGrid) {
            // Creates the row's link, whose text is the row's Reference. The Id joins a fixed
            // prefix and the row index, so row 3 gives "lnkComparativeAnalysisViewLink_3", and
            // rows stay distinct only while their indexes differ. OpenInNewWindow is a delegate
            // that returns false whenever it is read.
            var result = new MVCViewLink(null) {

                // Master element configuration item
                Controller = this,
                
                Id = string.Format("{0}_{1}", "lnkComparativeAnalysisViewLink"
, rowIdxComparativeAnalysisGrid),
                CssClass = "DossierMainInfoDetailBoxTitleLabel",
                ParentElement = comparativeAnalysisReferenceColColumn,
                
                Text = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).Reference,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                
                    // Open in new window
                    return false;
                }),
} ;

            // Enlist DocumentText for translator
            if ((result.Text is StringFormatValueWrapper)) {
                // Runs only when the text is a StringFormatValueWrapper; a plain value or null
                // skips this block and no attribute is set. Each placed parameter, in order,
                // yields one entry with WIP empty and a missing value replaced by an empty string,
                // so two parameters where the second has no value give
                // [{WIP:"",Value:x},{WIP:"",Value:""}].
                var parametersList = new List<object>();
                var placedParameterList = (result.Text as StringFormatValueWrapper);
                foreach (var placedParameter in placedParameterList.Values) {
                    parametersList.Add(new { WIP = string.Empty, Value = (placedParameter.HasValue ? placedParameter.Value : string.Empty) });
                }

                // Writes the serialized list under "data-sentencevalues", replacing any value
                // already stored under that key on this element.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parametersList);
            }

            // Link element configuration item
            
            result.Href = new StringValueWrapper(MVCHelper.CreateUrl(null
, AREA_NAME, "BuyerWorkAreaSpecificAreaGrids", "RedirectToComparativeAnalysisInNewWindow", new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                // The URL targets the RedirectToComparativeAnalysisInNewWindow
                                // action with two arguments: mkey, taken from the current model's
                                // ModelKey, and docUniqueIdentifier, taken from this row's
                                // UniqueIdentifier. It is built once here, when the element is
                                // initialized.
                                Name = "mkey",
                                Value = base.Model.ModelKey, 
                            },

                            new MVCViewArgument() {
                                Name = "docUniqueIdentifier",
                                Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).UniqueIdentifier
                            },
                        }), false));
            // Runs after Href is set and passes the finished link to the base class. The key joins
            // the same controller and action names used for Href, so renaming one without the
            // other makes the two differ.
            base.GetServiceActionConfiguration(new List<string> { "BuyerWorkAreaSpecificAreaGrids.RedirectToComparativeAnalysisInNewWindow" }, result);
            return result;
        }
        #endregion

        /// <summary>
        /// Sets the configuration for the comparativeAnalysisNameColComparativeAnalysisNameSpanElement view element.
        /// </summary>
        /// <param name="comparativeAnalysisNameColColumn">The comparativeAnalysisNameColColumn.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxComparativeAnalysisGrid">The rowIdxComparativeAnalysisGrid.</param>
        #region InitializeComparativeAnalysisNameColComparativeAnalysisNameSpanElement
        /// <summary>
        /// View elements initialization for:
        /// Initializes the comparativeAnalysisNameColComparativeAnalysisNameSpanElement element.
        /// </summary>

        public virtual MVCViewSpan InitializeComparativeAnalysisNameColComparativeAnalysisNameSpanElement(MVCViewElement comparativeAnalysisNameColColumn, GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxComparativeAnalysisGrid) {
            // Builds the row's name span. Text is the row's Name only when the item has a value
            // and Name has a value; otherwise it is null, so an empty row or a missing name gives
            // a span with no text, and the translator block below is skipped, because null is
            // never a StringFormatValueWrapper.
            var result = new MVCViewSpan(null) {

                // Master element configuration item
                Controller = this,
                
                Id = string.Format("{0}_{1}", "tdComparativeAnalysisNameCol_spnComparativeAnalysisNameSpan"
, rowIdxComparativeAnalysisGrid),
                ParentElement = comparativeAnalysisNameColColumn,
                
                Text = ((item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).Name.HasValue) ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).Name : null),
} ;

            // Enlist DocumentText for translator
            if ((result.Text is StringFormatValueWrapper)) {
                // Same translator step as in the link method: one entry per placed parameter, with
                // missing values replaced by empty strings, serialized into "data-sentencevalues".
                var parametersList = new List<object>();
                var placedParameterList = (result.Text as StringFormatValueWrapper);
                foreach (var placedParameter in placedParameterList.Values) {
                    parametersList.Add(new { WIP = string.Empty, Value = (placedParameter.HasValue ? placedParameter.Value : string.Empty) });
                }

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parametersList);
            }
            return result;
        }
#endregion

        /// <summary>
        /// Sets the configuration for the comparativeAnalysisCreateDateColComparativeAnalysisCreateDateElement view element.
        /// </summary>
        /// <param name="comparativeAnalysisCreateDateColColumn">The comparativeAnalysisCreateDateColColumn.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxComparativeAnalysisGrid">The rowIdxComparativeAnalysisGrid.</param>
        #region InitializeComparativeAnalysisCreateDateColComparativeAnalysisCreateDateElement
        /// <summary>
        /// View elements initialization for:
        /// Initializes the comparativeAnalysisCreateDateColComparativeAnalysisCreateDateElement element.
        /// </summary>

        public virtual MVCViewDateTimeBox InitializeComparativeAnalysisCreateDateElement(MVCViewElement comparativeAnalysisCreateDateColColumn, GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxComparativeAnalysisGrid) {
            // A single empty wrapper is assigned to both HelpText and Title, so both refer to the
            // same instance.
            var toolTip = new StringValueWrapper("");
            // A disabled date box for the row's CreateDate, shown with pattern d in the model's
            // TimeZoneCode. Id and Name are equal, for example
            // "dtmbComparativeAnalysisCreateDate_2" for row 2.
            var result = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.dtmbComparativeAnalysisCreateDate@")  {

                // Master element configuration item
                Controller = this,
                
                Id = string.Format("{0}_{1}", "dtmbComparativeAnalysisCreateDate"
, rowIdxComparativeAnalysisGrid),
                Name = string.Format("{0}_{1}", "dtmbComparativeAnalysisCreateDate"
, rowIdxComparativeAnalysisGrid),
                
                ValueNode = () => {
                    // The lambda captures item and reads CreateDate each time it is invoked,
                    // whereas Value holds the CreateDate taken when the initializer ran.
                    return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).CreateDate;
                },

                CssClass = "NoWrapText",
                
                IsEnabled = false,
                ParentElement = comparativeAnalysisCreateDateColColumn,
                
                HelpText = toolTip,
                    Title = toolTip,
                    
                Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).CreateDate,
                TimeZoneCode = base.Model.TimeZoneCode,
                Pattern = MVCViewDateTimeBox.DatePattern.d,
} ;
            
// Assigned after the initializer because ValidateWorkingHours receives the constructed element
// itself along with the "item_CreateDate" name.
result.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(result, "item_CreateDate"));


            // Only when the item has a value, CreateDate is not null (checked with
            // ReferenceEquals, which bypasses any overloaded equality) and CreateDate.IsEnabled is
            // true. The element's own IsEnabled is false and is not part of this check.
            if ((item.HasValue && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).CreateDate, null) && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).CreateDate.IsEnabled))) {
                // The identifier is attached to the row's CreateDate node in the model, not to the
                // returned element, so this step changes the model.
                var nodeIdentifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).CreateDate);
                // The name adds "_txt" before the row index, so row 0 gives
                // "dtmbComparativeAnalysisCreateDate_txt_0".
                nodeIdentifier.Name = string.Format("{0}_{1}", "dtmbComparativeAnalysisCreateDate_txt"
, rowIdxComparativeAnalysisGrid);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).CreateDate.NodeId = nodeIdentifier;
            }
            return result;
        }
#endregion

        /// <summary>
        /// Sets the configuration for the comparativeAnalysisApprovalDateColComparativeAnalysisApprovalDateElement view element.
        /// </summary>
        /// <param name="comparativeAnalysisApprovalDateColColumn">The comparativeAnalysisApprovalDateColColumn.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxComparativeAnalysisGrid">The rowIdxComparativeAnalysisGrid.</param>
        #region InitializeComparativeAnalysisApprovalDateColComparativeAnalysisApprovalDateElement
        /// <summary>
        /// View elements initialization for:
        /// Initializes the comparativeAnalysisApprovalDateColComparativeAnalysisApprovalDateElement element.
        /// </summary>

        public virtual MVCViewDateTimeBox InitializeComparativeAnalysisApprovalDateElement(MVCViewElement comparativeAnalysisApprovalDateColColumn, GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxComparativeAnalysisGrid) {
            // Works the same way as the create-date method but reads ApprovedDate, and its element
            // Id, Name and node names use the "dtmbComparativeAnalysisApprovalDate" prefix.
            var toolTip = new StringValueWrapper("");
            // The Value is the ApprovedDate read now, while ValueNode below rereads it each time
            // it is invoked. The box is disabled and shows pattern d in the model's TimeZoneCode.
            var result = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.dtmbComparativeAnalysisApprovalDate@")  {

                // Master element configuration item
                Controller = this,
                
                Id = string.Format("{0}_{1}", "dtmbComparativeAnalysisApprovalDate"
, rowIdxComparativeAnalysisGrid),
                Name = string.Format("{0}_{1}", "dtmbComparativeAnalysisApprovalDate"
, rowIdxComparativeAnalysisGrid),
                
                ValueNode = () => {
                    return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).ApprovedDate;
                },

                CssClass = "NoWrapText",
                
                IsEnabled = false,
                ParentElement = comparativeAnalysisApprovalDateColColumn,
                
                HelpText = toolTip,
                    Title = toolTip,
                    
                Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).ApprovedDate,
                TimeZoneCode = base.Model.TimeZoneCode,
                Pattern = MVCViewDateTimeBox.DatePattern.d,
} ;
            
// Must follow construction, since the element is passed to ValidateWorkingHours together with
// "item_ApprovedDate".
result.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(result, "item_ApprovedDate"));


            // The node identifier is set only when the row has a value and ApprovedDate is
            // non-null and enabled; otherwise the model node is left untouched.
            if ((item.HasValue && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).ApprovedDate, null) && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).ApprovedDate.IsEnabled))) {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).ApprovedDate);
                // For row 5 the node name is "dtmbComparativeAnalysisApprovalDate_txt_5".
                nodeIdentifier.Name = string.Format("{0}_{1}", "dtmbComparativeAnalysisApprovalDate_txt"
, rowIdxComparativeAnalysisGrid);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).ApprovedDate.NodeId = nodeIdentifier;
            }
            return result;
        }
#endregion

        /// <summary>
        /// Sets the configuration for the comparativeAnalysisStateColComparativeAnalysisStateSpanElement view element.
        /// </summary>
        /// <param name="comparativeAnalysisStateColColumn">The comparativeAnalysisStateColColumn.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxComparativeAnalysisGrid">The rowIdxComparativeAnalysisGrid.</param>
        #region InitializeComparativeAnalysisStateColComparativeAnalysisStateSpanElement
        /// <summary>
        /// View elements initialization for:
        /// Initializes the comparativeAnalysisStateColComparativeAnalysisStateSpanElement element.
        /// </summary>

        public virtual MVCViewSpan InitializeComparativeAnalysisStateColComparativeAnalysisStateSpanElement(MVCViewElement comparativeAnalysisStateColColumn, GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxComparativeAnalysisGrid) {
            // Builds the row's state span from StateLabel, with the same guard as the name span:
            // the item must have a value and StateLabel must have a value, otherwise Text is null.
            var result = new MVCViewSpan(null) {

                // Master element configuration item
                Controller = this,
                
                Id = string.Format("{0}_{1}", "tdComparativeAnalysisStateCol_spnComparativeAnalysisStateSpan"
, rowIdxComparativeAnalysisGrid),
                ParentElement = comparativeAnalysisStateColColumn,
                
                Text = ((item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).StateLabel.HasValue) ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).StateLabel : null),
} ;

            // Enlist DocumentText for translator
            if ((result.Text is StringFormatValueWrapper)) {
                // Adds the translator attribute only when StateLabel produced a
                // StringFormatValueWrapper. Each parameter becomes an entry with WIP empty and its
                // value or an empty string, and the list is stored as "data-sentencevalues".
                var parametersList = new List<object>();
                var placedParameterList = (result.Text as StringFormatValueWrapper);
                foreach (var placedParameter in placedParameterList.Values) {
                    parametersList.Add(new { WIP = string.Empty, Value = (placedParameter.HasValue ? placedParameter.Value : string.Empty) });
                }

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parametersList);
            }
            // The span is returned without a link or service-action setup; in this class only the
            // link method calls GetServiceActionConfiguration.
            return result;
        }
#endregion

        #endregion

    }
}
