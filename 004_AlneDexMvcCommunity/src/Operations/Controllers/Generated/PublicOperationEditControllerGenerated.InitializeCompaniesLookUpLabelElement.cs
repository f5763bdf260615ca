/*
 * Builds, on first use, the owner-company part of the public operation edit form: a label, a table
 * cell, and a lookup made of a hidden id field, a text box and a button. Each initializer tests
 * its backing field for null, so repeated calls reuse the element built first. The cell
 * initializer builds the lookup and adds it to the cell. The lookup initializer builds its hidden,
 * text and button parts, wires an autocomplete over Model.Companies, and binds an AJAX call to
 * GetCompanies. OwnerCompanyName and OwnerCompanyId are bound to these elements and, when enabled,
 * tagged with node identifiers that name the text box.
 */
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.Mvc.Community.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Commands;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Mvc.Community.Operations;
    using AlneDex.Mvc.Community.Operations.Controllers;
    using AlneDex.Mvc.Community.Operations.Models;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Companies.Controllers;
    ///  <summary>
    ///  Editing a Public Operation
    ///  Generated base class for controller PublicOperationEditController.
    ///  </summary>
    public abstract partial class PublicOperationEditControllerGenerated : CommunityControllerBase<PublicOperationEditModel>
    {
        /// <summary>
        /// Initializes the Owner Company element.
        /// </summary>
        public virtual void InitializeCompaniesLookUpLabelElement()
        {
            // The null test makes this idempotent, so later calls keep the first label and its
            // attributes.
            if (_lblCompaniesLookUpLabel == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                var lblCompaniesLookUpLabelTextAndTitleValue = new StringValueWrapper("Owner Company");
                // The sentence code passed here is the same one later set as SentenceCode on the
                // name node, and AssociatedElementId points at the text box built by
                // InitializeCompaniesLookUpTextElement.
                _lblCompaniesLookUpLabel = new MVCViewLabel("Community.Operations.PublicOperationEdit.lblCompaniesLookUpLabel")
                {
                    Controller = this,
                    Id = "lblCompaniesLookUpLabel",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell1,
                    HelpText = lblCompaniesLookUpLabelTextAndTitleValue,
                    Title = lblCompaniesLookUpLabelTextAndTitleValue,
                    Text = lblCompaniesLookUpLabelTextAndTitleValue,
                    AssociatedElementId = "txtCompaniesLookUpText",
                };
                // Only a StringFormatValueWrapper carries Values to expose; any other Text skips
                // this block, and the label gets no data-sentencevalues attribute.
                if (_lblCompaniesLookUpLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textWrapper = _lblCompaniesLookUpLabel.Text as StringFormatValueWrapper;
                    foreach (var value in textWrapper.Values)
                    {
                        // Each value becomes one entry with an empty Key, and a value without
                        // HasValue becomes an empty string, so the list keeps the count and order
                        // of Values; for example, values "A" and an empty one give
                        // [{Key:"",Value:"A"},{Key:"",Value:""}].
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized with JsonHelper into a form that can be placed in an
                    // HTML attribute on the label.
                    _lblCompaniesLookUpLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the FrmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidication_tblPublicOperationIdentidicationTable_trRow3_tdCell2 composite element with all its child controls.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow3Cell2Element()
        {
            // Guarded so the cell, and the lookup added to it, are created and attached only once.
            if (_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell2 == null)
            {
                // ChildElements needs a new collection here because the lookup is added to it
                // right after.
                _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet_tblPublicOperationIdentidicationTable_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The lookup must be built before it is added; if it already exists, the existing
                // instance is the one added.
                InitializeCompaniesLookUpElement();
                _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell2.ChildElements.Add(_lkpCompaniesLookUp);
            }
        }
        /// <summary>
        /// Initializes the Owner Company element.
        /// </summary>
        public virtual void InitializeCompaniesLookUpElement()
        {
            if (_lkpCompaniesLookUp == null)
            {
                // ValueNode is a lambda that reads the model each time it is called, while Value
                // and HiddenValue are read once, here.
                _lkpCompaniesLookUp = new MVCViewLookup(null)
                {
                    Controller = this,
                    Id = "lkpCompaniesLookUp",
                    ValueNode = () => Model.PublicOperationToSave.Value.OwnerCompanyName,
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell2,
                    Value = Model.PublicOperationToSave.Value.OwnerCompanyName,
                    HiddenValue = Model.PublicOperationToSave.Value.OwnerCompanyId,
                    RemoveInputText = true,
                };
                // Copies the label field as it is now, so the label must be initialized first or
                // AssociatedLabel stays null.
                _lkpCompaniesLookUp.AssociatedLabel = _lblCompaniesLookUpLabel;
                // The hidden and text initializers set ParentElement to _lkpCompaniesLookUp, so
                // they must run after the assignment above or their parent would be null.
                InitializeCompaniesLookUpHiddenElement();
                _lkpCompaniesLookUp.HiddenField = _hdnCompaniesLookUpHidden;
                // Controller is set again through the lookup, so it is this controller even if the
                // part was built before this method ran.
                _lkpCompaniesLookUp.HiddenField.Controller = this;
                InitializeCompaniesLookUpTextElement();
                _lkpCompaniesLookUp.TextField = _txtCompaniesLookUpText;
                _lkpCompaniesLookUp.TextField.Controller = this;
                InitializeCompaniesLookUpButtonElement();
                _lkpCompaniesLookUp.OpenViewButton = _btnCompaniesLookUpButton;
                _lkpCompaniesLookUp.OpenViewButton.Controller = this;
                // AutoComplete is not created in this method; it comes from the lookup, which only
                // has its Controller set here.
                _lkpCompaniesLookUp.AutoComplete.Controller = this;
                // The trigger calls GetCompanies on this controller with an AJAX GET, blocks the
                // form while it runs, and sends the text box content as inputText.
                _lkpCompaniesLookUp.BindTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "PublicOperationEdit",
                    ActionName = "GetCompanies",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument()
                        {
                            // Element is a lambda, so the text box is looked up when the argument
                            // is evaluated, and AddEncodeUri encodes its value for the URL.
                            Name = "inputText",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtCompaniesLookUpText,
                                AddEncodeUri = true,
                            },
                        },
                    },
                };
                _lkpCompaniesLookUp.DisplayButton = true;
                // Builds one autocomplete row per item in Model.Companies, using the index the
                // creator supplies as the row id.
                _lkpCompaniesLookUp.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<CompanyModelValueNode, CompanyModel>(Model.Companies, (rowIdxCompanyLookupId, item) =>
                {
                    var row = new MVCViewAutoCompleteRow(_lkpCompaniesLookUp.AutoComplete, rowIdxCompanyLookupId);
                    var column = new MVCViewAutoCompleteColumn(row);
                    // Each row has one column whose data keys carry the company's Id and Name; for
                    // example, a company with Id 7 and Name "Acme" gives HiddenValue 7 and
                    // TextValue "Acme".
                    column.DataKeyValues.Add("HiddenValue", item.Value.Id);
                    column.DataKeyValues.Add("TextValue", item.Value.Name);
                    row.Columns.Add(column);
                    // The element returned for this row and item becomes the column's visible
                    // content.
                    var companyNameSpan = InitializeCompanyNameElement(row, item, rowIdxCompanyLookupId);
                    column.Elements.Add(companyNameSpan);
                    return row;
                });
                // Runs only when the operation exists and its name node is present and enabled; it
                // names the text box and adds the label and sentence code used by the label
                // element.
                if(Model.PublicOperationToSave.HasValue && Model.PublicOperationToSave.Value.OwnerCompanyName != null && Model.PublicOperationToSave.Value.OwnerCompanyName.IsEnabled)
                {
                    var node = new MVCViewElementNodeIdentifier(Model.PublicOperationToSave.Value.OwnerCompanyName);
                    node.Name = "txtCompaniesLookUpText";
                    node.Label = new StringValueWrapper("Owner Company");
                    node.SentenceCode = new StringValueWrapper("Community.Operations.PublicOperationEdit.lblCompaniesLookUpLabel");
                    // This replaces the identifier that InitializeCompaniesLookUpTextElement set
                    // at the call above when that method built the text box, so the fuller
                    // identifier is the one kept.
                    Model.PublicOperationToSave.Value.OwnerCompanyName.NodeId = node;
                }
            }
        }
        /// <summary>
        /// Initializes the Owner Company Id element.
        /// </summary>
        public virtual void InitializeCompaniesLookUpHiddenElement()
        {
            // Guarded so the hidden field is built only once, with the lookup as its parent.
            if (_hdnCompaniesLookUpHidden == null)
            {
                _hdnCompaniesLookUpHidden = new MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "hdnCompaniesLookUpHidden",
                    Name = "hdnCompaniesLookUpHidden",
                    ValueNode = () => Model.PublicOperationToSave.Value.OwnerCompanyId,
                    ParentElement = _lkpCompaniesLookUp,
                    Value = Model.PublicOperationToSave.Value.OwnerCompanyId,
                };
                // The id node is also given the text box name, not the hidden field's, so both
                // model values refer to the visible text box; unlike the name node, it gets no
                // SentenceCode.
                if(Model.PublicOperationToSave.HasValue && Model.PublicOperationToSave.Value.OwnerCompanyId != null && Model.PublicOperationToSave.Value.OwnerCompanyId.IsEnabled)
                {
                    var node = new MVCViewElementNodeIdentifier(Model.PublicOperationToSave.Value.OwnerCompanyId);
                    node.Label = new StringValueWrapper("Owner Company");
                    node.Name = "txtCompaniesLookUpText";
                    Model.PublicOperationToSave.Value.OwnerCompanyId.NodeId = node;
                }
            }
        }
        /// <summary>
        /// Initializes the Owner Company Text element.
        /// </summary>
        public virtual void InitializeCompaniesLookUpTextElement()
        {
            if (_txtCompaniesLookUpText == null)
            {
                // An empty wrapper is shared by HelpText and Title; Text is not set on the text
                // box.
                var lblCompaniesLookUpLabelHelpTextAndTitleValue = new StringValueWrapper("");
                // MaxLength limits the owner company name to 200 characters in this input.
                _txtCompaniesLookUpText = new MVCViewTextBox("Community.Operations.PublicOperationEdit.txtCompaniesLookUpText")
                {
                    Controller = this,
                    Id = "txtCompaniesLookUpText",
                    Name = "txtCompaniesLookUpText",
                    ValueNode = () => Model.PublicOperationToSave.Value.OwnerCompanyName,
                    ParentElement = _lkpCompaniesLookUp,
                    HelpText = lblCompaniesLookUpLabelHelpTextAndTitleValue,
                    Title = lblCompaniesLookUpLabelHelpTextAndTitleValue,
                    Value = Model.PublicOperationToSave.Value.OwnerCompanyName,
                    MaxLength = 200,
                };
                // Sets only Name on the identifier; when called from
                // InitializeCompaniesLookUpElement, that method later replaces this identifier
                // with one that also has Label and SentenceCode.
                if(Model.PublicOperationToSave.HasValue && Model.PublicOperationToSave.Value.OwnerCompanyName != null && Model.PublicOperationToSave.Value.OwnerCompanyName.IsEnabled)
                {
                    var node = new MVCViewElementNodeIdentifier(Model.PublicOperationToSave.Value.OwnerCompanyName);
                    node.Name = "txtCompaniesLookUpText";
                    Model.PublicOperationToSave.Value.OwnerCompanyName.NodeId = node;
                }
            }
        }
    }
}
