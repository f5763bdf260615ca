/*
 * Builds, on first use, the view elements for the feedback-type drop-down and the sanction-type
 * table row of the company feedback review form. Each Initialize method creates its element only
 * while its backing field is still null, so repeated calls reuse the same instance. A parent
 * creates itself first and then calls its children's initializers, because each child copies the
 * parent field into ParentElement when it is built. The feedback-type select takes its value and
 * options from the model and posts back over AJAX when changed. The sanction-type row is shown
 * only while the selected feedback type is Type_1.
 */
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Cache;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
using Fenlalio.CommonLibrary.Translator.Entities;
using Fenlalio.CommonLibrary.Validation;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Directory.Models;
using System.Web.Security;
using System.Web.Script.Serialization;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<CompanyFeedbackReviewModel>
    {
        public virtual void InitializeFeedbackTypeElement()
        {
            if (_selFeedbackType == null)
            {
                // One empty wrapper is shared by HelpText and Title, so the select has no tooltip
                // text of its own.
                var titleWrapper = new StringValueWrapper(@"");
                // ValueNode is a delegate, so the model value is read when needed rather than at
                // construction. ItemCreator makes one option for each entry in Model.Types. An
                // option's Value is the enum's integer value, so a member whose underlying value
                // is 2 gives Value "2". An option is Selected only when the model's type has a
                // value equal to that option's value.
                _selFeedbackType = new MVCViewSelect("Community.Directory.CompanyFeedbackReview.selFeedbackType")
                {
                    Controller = this,
                    Id = "selFeedbackType",
                    Name = "selFeedbackType",
                    ValueNode = () => Model.Feedback.Value.Type,
                    ParentElement = _trRegisterTypeRowTdCell2,
                    HelpText = titleWrapper,
                    Title = titleWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Normal,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<CompanyFeedbackTypeValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract>>(Model.Types, itemFeedbackType => new MVCViewOption("Community.Directory.CompanyFeedbackType." + itemFeedbackType.Value.ToString())
                    {
                        Text = new StringValueWrapper(itemFeedbackType.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemFeedbackType.Value.Value).ToString()),
                        Selected = Model.Feedback.Value.Type.Value.HasValue && Model.Feedback.Value.Type.Value.Equals(itemFeedbackType.Value),
                    }),
                };
                // The option sentence codes all start with this screen code. AddIfNew keeps it
                // from being listed twice when the method is called again.
                IncludedScreenCodes.AddIfNew("Community.Directory.CompanyFeedbackType");
                // The label field must already be initialized, or the select is left with a null
                // label.
                _selFeedbackType.AssociatedLabel = _lblFeedbackTypeLabel;
                // When the selection changes, the form is submitted (BypassFormSubmit is false) by
                // AJAX to ChangeFeedbackType, and the form is blocked while the request runs. This
                // is the step that lets the sanction-type row's visibility follow the newly chosen
                // type.
                _selFeedbackType.OnChange.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit=false,
                    ActionName = "ChangeFeedbackType",
                    UseAjax = true,
                    BlockForm = true
                });
                // The node identifier is attached only when Feedback has a value and its Type node
                // exists and is enabled. Otherwise the node keeps whatever NodeId it already had.
                if (this.Model.Feedback.HasValue && this.Model.Feedback.Value.Type != null && this.Model.Feedback.Value.Type.IsEnabled)
                {
                    // The identifier ties the model node to this element's name and to the label's
                    // sentence code and text.
                    var selFeedbackTypeNodeId = new MVCViewElementNodeIdentifier(this.Model.Feedback.Value.Type);
                    selFeedbackTypeNodeId.Name = "selFeedbackType";
                    selFeedbackTypeNodeId.Label = new StringValueWrapper("Register Type");
                    selFeedbackTypeNodeId.SentenceCode = new StringValueWrapper("Community.Directory.CompanyFeedbackReview.lblFeedbackTypeLabel");
                    this.Model.Feedback.Value.Type.NodeId = selFeedbackTypeNodeId;
                }

                // Looks up the service action configuration for the change action and applies it
                // to this select.
                GetServiceActionConfiguration(new[]
                {
                    "CompanyFeedbackReview.ChangeFeedbackType",
                }, _selFeedbackType);
            }
        }

        /// <summary>
        /// This third cell of the register-type row carries the "Validation" CSS class and gets no
        /// child elements here.
        /// </summary>
        public virtual void InitializeRegisterTypeRowCell3Element()
        {
            if (_trRegisterTypeRowTdCell3 == null)
            {

                _trRegisterTypeRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRegisterTypeRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRegisterTypeRow,
                };
            }
        }

        public virtual void InitializeSanctionTypeRowElement()
        {
            if (_trSanctionTypeRow == null)
            {

                // The IsVisible delegate is checked each time it is read, and it is true only when
                // Type has a value equal to Type_1. Any other value, or no value, hides the whole
                // row.
                _trSanctionTypeRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trSanctionTypeRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.Feedback.Value.Type.HasValue && object.Equals(Model.Feedback.Value.Type.Value, (AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract)AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract.Type_1)),
                    ParentElement = _fdsFormFieldSetP2GenTblFormTable,
                };
                // The cells are initialized and added in the order 1, 2, 3. Each cell is built
                // after _trSanctionTypeRow has been assigned, so its ParentElement points at this
                // row.
                _trSanctionTypeRow.Cells = new MVCViewTableCellCollection();
                InitializeSanctionTypeRowCell1Element();
                _trSanctionTypeRow.Cells.Add(_trSanctionTypeRowTdCell1);
                InitializeSanctionTypeRowCell2Element();
                _trSanctionTypeRow.Cells.Add(_trSanctionTypeRowTdCell2);
                InitializeSanctionTypeRowCell3Element();
                _trSanctionTypeRow.Cells.Add(_trSanctionTypeRowTdCell3);
            }

        }

        public virtual void InitializeSanctionTypeRowCell1Element()
        {
            if (_trSanctionTypeRowTdCell1 == null)
            {

                _trSanctionTypeRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trSanctionTypeRow_tdCell1",
                    CssClass = "Label VerticalAlignTop",
                    ParentElement = _trSanctionTypeRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The label is created after this cell's field is set, so the label's parent is
                // this cell.
                InitializeSanctionTypeLabelElement();
                _trSanctionTypeRowTdCell1.ChildElements.Add(_lblSanctionTypeLabel);
            }

        }

        public virtual void InitializeSanctionTypeLabelElement()
        {
            if (_lblSanctionTypeLabel == null)
            {
                // The same "Sanction Type" wrapper serves as the label's text, title and help
                // text. AssociatedElementId points the label at the selSanctionType element.
                var titleWrapper = new StringValueWrapper("Sanction Type");
                _lblSanctionTypeLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblSanctionTypeLabel")
                {
                    Controller = this,
                    Id = "lblSanctionTypeLabel",
                    ParentElement = _trSanctionTypeRowTdCell1,
                    HelpText = titleWrapper,
                    Title = titleWrapper,
                    Text = titleWrapper,
                    AssociatedElementId = "selSanctionType",
                };
            // This branch runs only if Text is a format wrapper. Because it sits inside the null
            // check, it runs only once.
            if (_lblSanctionTypeLabel.Text is StringFormatValueWrapper)
            {
                var labelSentenceValues = new List<object>();
                var stringFormatWrapper = _lblSanctionTypeLabel.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatWrapper.Values)
                {
                    // Each format value becomes an entry with an empty Name. A value with nothing
                    // in it becomes an empty string, so the list keeps one entry per value.
                    labelSentenceValues.Add(new { Name = "", Value = value.HasValue ? value.Value : string.Empty});
                }

                // The list is serialized so it can go safely into an HTML attribute.
                _lblSanctionTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelSentenceValues);
            }
            }
        }

        public virtual void InitializeSanctionTypeRowCell2Element()
        {
            if (_trSanctionTypeRowTdCell2 == null)
            {

                _trSanctionTypeRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trSanctionTypeRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trSanctionTypeRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The sanction select is initialized just before it is added, so the cell never
                // holds a null child from this call.
                InitializeSanctionTypeElement();
                _trSanctionTypeRowTdCell2.ChildElements.Add(_selSanctionType);
            }

        }
    }

}
