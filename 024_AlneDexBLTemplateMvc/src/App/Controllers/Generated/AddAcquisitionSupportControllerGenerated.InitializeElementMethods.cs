/*
 * Builds, on first request, the view elements for part of an acquisition-editing page: a
 * button-styled link that opens a category picker in a modal dialog, a hidden field tied to the
 * current plan's categories, and a general-info table row whose cells hold a description label and
 * field. Each initializer fills one controller field only while that field is null, sets its id,
 * styling, texts and parent, then registers it through AddViewElementInstance under a fixed key.
 * Container initializers create their child collection, call each child's initializer and add the
 * field it filled. A child reads its parent's field when it runs, so the parent must be assigned
 * first.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.App.Models;  
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ModelFactory;
    using Fenlalio.CommonLibrary.MvcBase.Repository;
    using Fenlalio.CommonLibrary.MvcLib.Annotations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    public abstract partial class AddAcquisitionSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
		#region Initialize Element Methods
		public virtual void InitializeCategoryCodesLinkElement()
        {
            // The null check makes this idempotent: a second call neither rebuilds the link nor
            // registers it again.
            if (_lnkCategoryCodesLink == null)
            {
                // Formatting "Add Categories" into a "{0}" format gives the same string. The one
                // wrapper instance is shared by the help text, title and visible text.
                IValueWrapper<string> categoryCodesLink_Text = new StringValueWrapper(string.Format("{0}", "Add Categories"));
                this._lnkCategoryCodesLink = new ViewElements.MVCViewLink("BusinessLine.App.AddAcquisition.lnkCategoryCodesLink");
                _lnkCategoryCodesLink.Controller = this;
                _lnkCategoryCodesLink.Id = "lnkCategoryCodesLink";
                _lnkCategoryCodesLink.CssClass = "FenlalioBlueButton ActionLink";
                // Takes whatever the category-link cell field holds right now; if that cell's
                // initializer has not run yet, the parent is null.
                _lnkCategoryCodesLink.ParentElement = this._tdtdCategoryLink;
                _lnkCategoryCodesLink.HelpText = categoryCodesLink_Text;
                _lnkCategoryCodesLink.Title = categoryCodesLink_Text;
                _lnkCategoryCodesLink.Text = categoryCodesLink_Text;
                // A delegate wrapper yields its value each time it is read; here that value is
                // always false.
                _lnkCategoryCodesLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                // Only when the text is a format wrapper are its arguments exported to the client.
                if (_lnkCategoryCodesLink.Text is StringFormatValueWrapper)
                {
                    List<object> lnkCategoryCodesLink_SentenceValues = new List<object>();
                    StringFormatValueWrapper lnkCategoryCodesLink_StringFormatText = _lnkCategoryCodesLink.Text as StringFormatValueWrapper;
                    // Each format argument becomes an entry with an empty Key and its value, or an
                    // empty string when it has none. For example, arguments "A" and a valueless
                    // one give two entries whose values are "A" and "".
                    foreach (IValueWrapper<string> arg in lnkCategoryCodesLink_StringFormatText.Values)
                        lnkCategoryCodesLink_SentenceValues.Add(
                            new { Key = string.Empty, Value = (arg.HasValue) ? arg.Value : string.Empty }
                        );
                    _lnkCategoryCodesLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkCategoryCodesLink_SentenceValues);
                }
                // Clicking the link opens the Categories area's CategoryTreeView Index action in a
                // 747-wide modal dialog. The dialog passes the model's categorization code twice,
                // as the category type and as an extra callback argument, with selection rule "1"
                // and multi-selection "True". Its callback URL is built from the model key and
                // this controller's area and name, targeting the SelectCategory action.
                _lnkCategoryCodesLink.OnClick.Add(
                    new MVCViewElementOpenPageInModalDialogBoxTrigger()
                    {
                        ModalDialogId = "CategoryCodesAcquisitionModal",
                        DialogWidth = 747, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true,
                        AreaName = @"Categories",
                        ControllerName = @"CategoryTreeView",
                        ActionName = @"Index",
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument() { Name = "categTypeCode", Value = this.Model.CategorizationCode },
                            new MVCViewArgument() { Name = "categSelectionRule", Value = new StringValueWrapper(@"1") },
                            new MVCViewArgument() { Name = "extraCallBackArgument", Value = this.Model.CategorizationCode },
                            new MVCViewArgument() { Name = "hasMultiSelection", Value = new StringValueWrapper(@"True") }
                        ),
                        CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "SelectCategory", false)
                    }
                 );
                // Passes the dialog's action identifier "CategoryTreeView.Index" together with the
                // link to GetServiceActionConfiguration, which receives the element it is meant
                // for.
                GetServiceActionConfiguration(new string[] { @"CategoryTreeView.Index" }, this._lnkCategoryCodesLink);
                AddViewElementInstance("CategoryCodesLink", this._lnkCategoryCodesLink);
            }
        }
		public virtual void InitializeHiddenCategoryElement()
        {
            if (_hdnHiddenCategory == null)
            {
                // ValueNode is a lambda that reads the categories node whenever it is invoked,
                // while Value takes the node as it stands at construction.
                this._hdnHiddenCategory = new ViewElements.MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "hdnHiddenCategory",
                    Name = "hdnHiddenCategory",
                    ValueNode = () => Model.CurrentAnnualPurchasingPlanA.Value.Categories,
                    ParentElement = this._tdtdCategoryLink,
                    Value = Model.CurrentAnnualPurchasingPlanA.Value.Categories
                };
                // The node identifier is attached only when the plan wrapper has a value and its
                // categories node exists and is enabled; otherwise the hidden field is still
                // created and registered, without an identifier.
                if (Model.CurrentAnnualPurchasingPlanA.HasValue && Model.CurrentAnnualPurchasingPlanA.Value.Categories != null && Model.CurrentAnnualPurchasingPlanA.Value.Categories.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _hdnHiddenCategory_NodeId;
                    // The identifier wraps the categories node and carries the hidden field's id
                    // as its name. It is stored back on the model node, linking that node to this
                    // element.
                    _hdnHiddenCategory_NodeId = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanA.Value.Categories);
                    _hdnHiddenCategory_NodeId.Name = "hdnHiddenCategory";
                    Model.CurrentAnnualPurchasingPlanA.Value.Categories.NodeId = _hdnHiddenCategory_NodeId;
                }
                AddViewElementInstance("HiddenCategory", this._hdnHiddenCategory);
            }
        }
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow0Cell3Element()
        {
            // Builds a plain cell with no children. Its "Validation" class and 15% width are fixed
            // here.
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3 == null)
            {
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3 = new ViewElements.MVCViewTableCell(null);
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3.Controller = this;
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow0_tdCell3";
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3.CssClass = "Validation";
                // Unit parses "15%" as a percentage width rather than pixels.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3.Width = new System.Web.UI.WebControls.Unit("15%");
                // Row 0 of the general table must already be initialized, or this cell gets a null
                // parent.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0;
                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow0Cell3", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3);
            }
        }
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow1Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1 == null)
            {
                // The row is assigned to its field before any cell is built, because each cell
                // initializer reads this field as its ParentElement.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1 = new ViewElements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlanA.Value.Description.IsVisible),
                    ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable
                };
                // The collection must exist before the Add calls below, which would otherwise
                // throw on null.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1.Cells = new ViewElements.MVCViewTableCellCollection();
                // Each initializer only fills its field; the row keeps the cells in the order they
                // are added here: label, field, then the third cell.
                this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow1Cell1Element();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1);
                this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow1Cell2Element();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2);
                this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow1Cell3Element();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3);
                // Registered after its cells, so by then the row is complete.
                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow1", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1);
            }
        }
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow1Cell1Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1 == null)
            {
                // Built the same way as the row-0 cell, but with the "Label" class and one child.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1 = new ViewElements.MVCViewTableCell(null);
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1.Controller = this;
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow1_tdCell1";
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1.CssClass = "Label";
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1;
                // The child collection is created before the label initializer runs so the label
                // can be added right after.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer reads this cell's field as its parent, so the cell is
                // assigned before this call. If the label was already built, the call changes
                // nothing and only the existing instance is added.
                this.InitializeDescriptionLabelElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1.ChildElements.Add(this._lblDescriptionLabel);
                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow1Cell1", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1);
            }
        }
		public virtual void InitializeDescriptionLabelElement()
        {
            if (_lblDescriptionLabel == null)
            {
                // As with the link, formatting "Description:" with "{0}" leaves it unchanged. One
                // wrapper serves as help text, title and text.
                IValueWrapper<string> descriptionLabel_Text = new StringValueWrapper(string.Format("{0}", "Description:"));
                this._lblDescriptionLabel = new ViewElements.MVCViewLabel("BusinessLine.App.AddAcquisition.lblDescriptionLabel");
                _lblDescriptionLabel.Controller = this;
                _lblDescriptionLabel.Id = "lblDescriptionLabel";
                // Points back to the row-1 label cell, which must already be initialized for the
                // parent to be set.
                _lblDescriptionLabel.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1;
                _lblDescriptionLabel.HelpText = descriptionLabel_Text;
                _lblDescriptionLabel.Title = descriptionLabel_Text;
                _lblDescriptionLabel.Text = descriptionLabel_Text;
                // Sentence values are exported only when the text is a format wrapper, using the
                // same empty-key entries as the link.
                if (_lblDescriptionLabel.Text is StringFormatValueWrapper)
                {
                    List<object> descriptionLabel_SentenceValues = new List<object>();
                    StringFormatValueWrapper descriptionLabel_StringFormatText = _lblDescriptionLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> arg in descriptionLabel_StringFormatText.Values)
                        descriptionLabel_SentenceValues.Add(
                            new { Key = string.Empty, Value = (arg.HasValue) ? arg.Value : string.Empty }
                        );
                    _lblDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(descriptionLabel_SentenceValues);
                }
                AddViewElementInstance("DescriptionLabel", this._lblDescriptionLabel);
            }
        }
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow1Cell2Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2 == null)
            {
                // The field cell mirrors the label cell, with the "Field" class and the
                // description element as its only child.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2 = new ViewElements.MVCViewTableCell(null);
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2.Controller = this;
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow1_tdCell2";
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2.CssClass = "Field";
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2.ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1;
                // Needed before the Add below; the description initializer may read this cell's
                // field as its parent, so the field is set first.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDescriptionElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2.ChildElements.Add(this._txaDescription);
                // Registered only after its child has been added.
                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow1Cell2", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2);
            }
        }
		#endregion
    }
}
