/*
 * Lazily builds four view elements of the contract detail page's warranties area: a read-only date
 * box bound to the warranties delivery date, a table cell styled for validation, a title label for
 * the warranty documents and a div that holds the documents grid. Each initializer creates its
 * element only while its backing field is still null, so repeated calls keep the first instance.
 * Parent links come from other element fields read at construction time, so the parent's
 * initializer has to run first for the link to be set. The label and the div are shown under the
 * same condition, which is re-evaluated through a delegate rather than fixed when the element is
 * built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Components;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using System.ComponentModel.DataAnnotations;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    /// <summary>
    /// ContractDetailViewController class - Generated Controller
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> {

        public virtual void InitializeWarrantiesDeliveryDateBoxElement() {
            if ((_dtmbWarrantiesDeliveryDateBox == null)) {
                // The help text and the title share one wrapper object holding an empty string.
                object warrantiesDeliveryDateBox_helpTextObj = new StringValueWrapper("");
                object warrantiesDeliveryDateBox_titleObj = warrantiesDeliveryDateBox_helpTextObj;
                // ValueNode is a delegate that re-reads the model path on each call, while Value
                // is captured once here. IsEnabled is false whatever the node's own enabled state,
                // so the box is read-only.
                _dtmbWarrantiesDeliveryDateBox = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbWarrantiesDeliveryDateBox"){Controller = this, Id = "dtmbWarrantiesDeliveryDateBox", Name = "dtmbWarrantiesDeliveryDateBox", ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesDeliveryDate, IsEnabled = false, ParentElement = _tdWarrantiesDeliveryDateFieldCell, HelpText = ((IValueWrapper<string>)(warrantiesDeliveryDateBox_helpTextObj)), Title = ((IValueWrapper<string>)(warrantiesDeliveryDateBox_titleObj)), Value = Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesDeliveryDate, TimeZoneCode = Model.TimeZoneCode};
                _dtmbWarrantiesDeliveryDateBox.AssociatedLabel = _lblWarrantiesDeliveryDateLabel;
                // The working-hours flag is computed once, when the element is built. The key
                // passed is the model path with underscores in place of dots.
                _dtmbWarrantiesDeliveryDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbWarrantiesDeliveryDateBox, "Model_ContractDetail_FinancialSettings_WarrantiesDeliveryDate"));
                // A node identifier is attached only when both optional wrappers have values, the
                // date node is not null and the node is enabled. Otherwise the node's NodeId is
                // left unchanged.
                if (((Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue) 
                            && (!(object.ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesDeliveryDate, null)) 
                            && Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesDeliveryDate.IsEnabled))) {
                    // The identifier carries the box's text input name, the label text and the
                    // label's sentence code onto the model node.
                    var _dtmbWarrantiesDeliveryDateBox_nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesDeliveryDate);
                    _dtmbWarrantiesDeliveryDateBox_nodeId.Name = "dtmbWarrantiesDeliveryDateBox_txt";
                    _dtmbWarrantiesDeliveryDateBox_nodeId.Label = new StringValueWrapper("Warranties Delivery Date:");
                    _dtmbWarrantiesDeliveryDateBox_nodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractDetailView.lblWarrantiesDeliveryDateLabel");
                    Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesDeliveryDate.NodeId = _dtmbWarrantiesDeliveryDateBox_nodeId;
                }
            }
        }
        
        public virtual void InitializeWarranitesDeliveryDatesRowCell3Element() {
            if ((_trWarranitesDeliveryDatesRowTdCell3 == null)) {
                // The cell is built with no content. It has only the Validation CSS class and its
                // parent row.
                _trWarranitesDeliveryDatesRowTdCell3 = new MVCViewTableCell(null){Controller = this, Id = "trWarranitesDeliveryDatesRow_tdCell3", CssClass = "Validation", ParentElement = _trWarranitesDeliveryDatesRow};
            }
        }
        
        public virtual void InitializeWarrantyDocsGridTitleLabelElement() {
            if ((_lblWarrantyDocsGridTitleLabel == null)) {
                // The help text, the title and the label text all reference this one wrapper.
                object warrantyDocsGridTitleLabel_helpTextObj = new StringValueWrapper("Explanatory document of the guarantees");
                object warrantyDocsGridTitleLabel_titleObj = warrantyDocsGridTitleLabel_helpTextObj;
                // Visibility is true only when Warranties and WarrantiesByLotsGroupsStages both
                // have values equal to true. For example, Warranties true with
                // WarrantiesByLotsGroupsStages false or unset hides the label.
                _lblWarrantyDocsGridTitleLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblWarrantyDocsGridTitleLabel"){Controller = this, Id = "lblWarrantyDocsGridTitleLabel", CssClass = "Label", IsVisible = new DelegateValueWrapper<bool?>(() => ((((Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue 
                                    && ((bool?)(Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value) == true)) 
                                    && Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue) 
                                    && ((bool?)(Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value) == true)))), ParentElement = _fdsWarrantiesSectionP2Gen, HelpText = ((IValueWrapper<string>)(warrantyDocsGridTitleLabel_helpTextObj)), Title = ((IValueWrapper<string>)(warrantyDocsGridTitleLabel_titleObj)), Text = ((IValueWrapper<string>)(warrantyDocsGridTitleLabel_titleObj))};
                // For a format wrapper, each format value becomes a pair with an empty p1 and p2
                // set to the value, or to an empty string when it has none. The list is then
                // serialized into the data-sentencevalues attribute. For example, values "A" and
                // an unset value give [{p1:"",p2:"A"},{p1:"",p2:""}].
                if ((_lblWarrantyDocsGridTitleLabel.Text is StringFormatValueWrapper)) {
                    List<object> tempList;
                    StringFormatValueWrapper tempStringFormatValue;
                    tempList = new List<object>();
                    tempStringFormatValue = (_lblWarrantyDocsGridTitleLabel.Text as StringFormatValueWrapper);
                    foreach (var item in tempStringFormatValue.Values) {
                        tempList.Add(new {p1 = string.Empty, p2 = (item.HasValue ? item.Value : string.Empty)});
                    }
                    _lblWarrantyDocsGridTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempList);
                }
            }
        }
        
        public virtual void InitializeWarrantyDocumentsDivElement() {
            if ((_divWarrantyDocumentsDiv == null)) {
                // The div uses the same visibility condition as the title label, so the two appear
                // and disappear together.
                _divWarrantyDocumentsDiv = new MVCViewDiv(null){Controller = this, Id = "divWarrantyDocumentsDiv", IsVisible = new DelegateValueWrapper<bool?>(() => ((((Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue 
                                    && ((bool?)(Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value) == true)) 
                                    && Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue) 
                                    && ((bool?)(Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value) == true)))), ParentElement = _fdsWarrantiesSectionP2Gen};
                // A new collection replaces any children previously assigned.
                _divWarrantyDocumentsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid initializer runs first so that _grdWarrantyDocumentsGrid holds the grid
                // instance when it is added as the div's child.
                InitializeWarrantyDocumentsGridElement();
                _divWarrantyDocumentsDiv.ChildElements.Add(_grdWarrantyDocumentsGrid);
            }
        }
    }
}
