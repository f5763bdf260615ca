/*
 * Builds part of the procedure edit page's header table as a tree of view elements. Row 9 holds a
 * label, a Yes/No radio group bound to the request's ShowAwardDetailsOnPublicSearch node and an
 * empty validation cell. Row 10 holds a customer category code label and a text box, and is shown
 * only under a runtime condition. Each element lives in a protected field that stays null until
 * its Initialize method builds it once, links it to its parent through ParentElement, builds and
 * attaches its children by calling their Initialize methods, and registers it under a string key
 * with AddViewElementInstance.
 */
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Paging;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Web;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
		#region Public Control Elements
        /// <summary>
        /// Each field stays null until its Initialize method runs, and that null check is what
        /// makes every Initialize method build its element only once.
        /// </summary>
        protected MVCViewTableCell _tblHeaderTableTrRow9TdCell1;
        protected MVCViewLabel _lblShowAwardDetailsOnPublicSearchLabel;
        protected MVCViewTableCell _tblHeaderTableTrRow9TdCell2;
        protected MVCViewRadioButtonGroup _rdbgShowAwardDetailsOnPublicSearchField;
        protected MVCViewTableCell _tblHeaderTableTrRow9TdCell3;
        protected MVCViewTableCell _tblHeaderTableTrRow10TdCell1;
        protected MVCViewLabel _lblCustomerCategoryCode;
        protected MVCViewTableCell _tblHeaderTableTrRow10TdCell2;
        protected MVCViewTextBox _txtCustomerCategoryCodeGen;
        protected MVCViewTableCell _tblHeaderTableTrRow10TdCell3;

        #region ShowAwardDetailsOnPublicSearchLabel

        /// <summary>
        /// Builds the label cell of row 9 and, through
        /// InitializeShowAwardDetailsOnPublicSearchLabelElement, the label inside it. ParentElement
        /// takes whatever _tblHeaderTableTrRow9 holds at this moment, so the row should be assigned
        /// first. InitializeHeaderTableRow10Element follows that order for its own cells.
        /// </summary>
        public virtual void InitializeHeaderTableRow9Cell1Element()
		{
			if (_tblHeaderTableTrRow9TdCell1 == null)
			{
                _tblHeaderTableTrRow9TdCell1 = new MVCViewTableCell()
                                                    {
                                                        Controller = this,
                                                        Id = @"tblHeaderTable_trRow9_tdCell1",
                                                		CssClass = "Label",
                                                        ParentElement = _tblHeaderTableTrRow9
                                                    };

                // The collection must exist before the child is added below. Cells that never get
                // one, like the validation cell, render with no children.
                _tblHeaderTableTrRow9TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // If the label was already built, this call does nothing and the existing instance
                // is added. It keeps the label as its first parent's child instead of creating a
                // second copy.
                InitializeShowAwardDetailsOnPublicSearchLabelElement();
                _tblHeaderTableTrRow9TdCell1.ChildElements.Add(_lblShowAwardDetailsOnPublicSearchLabel);

                // Registers the cell under a string key. The guard above keeps a key from being
                // registered twice by this method.
                AddViewElementInstance(@"HeaderTableRow9Cell1", _tblHeaderTableTrRow9TdCell1);
			}
		}

        /// <summary>
        /// Builds the row 9 label. The constructor gets a resource key, and the English literal is
        /// given as the text.
        /// </summary>
        public virtual void InitializeShowAwardDetailsOnPublicSearchLabelElement()
		{
			if (_lblShowAwardDetailsOnPublicSearchLabel == null)
			{
                // One wrapper is shared by HelpText, Title and Text, so the tooltip, title and
                // visible text all start from the same string.
                StringValueWrapper HelpTextTitleValueWrapper = ("Show Award Details On Public Search");
                _lblShowAwardDetailsOnPublicSearchLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblShowAwardDetailsOnPublicSearchLabel")
                                                    {
                                                        Controller = this,
                                                        Id = @"lblShowAwardDetailsOnPublicSearchLabel",
                                                        ParentElement = _tblHeaderTableTrRow9TdCell1,
                                                    		HelpText = HelpTextTitleValueWrapper, 
                                                		Title = HelpTextTitleValueWrapper,
                                                    		Text = HelpTextTitleValueWrapper,
                                                    };
                // This runs only when Text holds a format wrapper. A plain string wrapper skips
                // the block and no data-sentencevalues attribute is written.
                if (_lblShowAwardDetailsOnPublicSearchLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceFormatValues = new List<object>();
                    var stringFormat = _lblShowAwardDetailsOnPublicSearchLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Key. A value that has none
                    // becomes an empty string, so two values "A" and none give
                    // [{Key:"",Value:"A"},{Key:"",Value:""}].
                    foreach (var stringValue in stringFormat.Values)
                        sentenceFormatValues.Add(new { Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty });
                    _lblShowAwardDetailsOnPublicSearchLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatValues);
                }

                AddViewElementInstance(@"ShowAwardDetailsOnPublicSearchLabel", _lblShowAwardDetailsOnPublicSearchLabel);
			}
		}

		#endregion

        #region ShowAwardDetailsOnPublicSearchField

        /// <summary>
        /// Builds the field cell of row 9 around the radio group. It has the same ParentElement
        /// precondition as the label cell.
        /// </summary>
        public virtual void InitializeHeaderTableRow9Cell2Element()
		{
			if (_tblHeaderTableTrRow9TdCell2 == null)
			{
                _tblHeaderTableTrRow9TdCell2 = new MVCViewTableCell()
                                                    {
                                                        Controller = this,
                                                        Id = @"tblHeaderTable_trRow9_tdCell2",
                                                		CssClass = "Field",
                                                        ParentElement = _tblHeaderTableTrRow9
                                                    };

                _tblHeaderTableTrRow9TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeShowAwardDetailsOnPublicSearchFieldElement();
                _tblHeaderTableTrRow9TdCell2.ChildElements.Add(_rdbgShowAwardDetailsOnPublicSearchField);

                AddViewElementInstance(@"HeaderTableRow9Cell2", _tblHeaderTableTrRow9TdCell2);
			}
		}

        /// <summary>
        /// Builds the Yes/No radio group for ShowAwardDetailsOnPublicSearch and links the model
        /// node to it.
        /// </summary>
        public virtual void InitializeShowAwardDetailsOnPublicSearchFieldElement()
		{
			if (_rdbgShowAwardDetailsOnPublicSearchField == null)
			{
                // The help text and title are set to an empty string wrapper, so this control has
                // no tooltip text of its own.
                StringValueWrapper EmptyHelpTextWrapper = ("");
                _rdbgShowAwardDetailsOnPublicSearchField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgShowAwardDetailsOnPublicSearchFieldFalseText")
                                                    {
                                                        Controller = this,
                                                        Id = @"rdbgShowAwardDetailsOnPublicSearchField",
                                                        Name = @"rdbgShowAwardDetailsOnPublicSearchField",
                                                        ValueNode = () => this.Model.CurrentRequest.Value.ShowAwardDetailsOnPublicSearch,
                                                        ParentElement = _tblHeaderTableTrRow9TdCell2,
                                                    		HelpText = EmptyHelpTextWrapper, 
                                                		Title = EmptyHelpTextWrapper,
                                                    };

                // The creator gets the node's current value at this point, the default texts "Yes"
                // and "No", and separate resource keys for the true and false items. This line
                // reads CurrentRequest.Value without the HasValue check used on the next line.
                _rdbgShowAwardDetailsOnPublicSearchField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgShowAwardDetailsOnPublicSearchField, this.Model.CurrentRequest.Value.ShowAwardDetailsOnPublicSearch, ("Yes"), ("No"), @"BusinessLine.Tendering.ProcedureEdit.rdbgShowAwardDetailsOnPublicSearchFieldTrueText", @"BusinessLine.Tendering.ProcedureEdit.rdbgShowAwardDetailsOnPublicSearchFieldFalseText");
                // The node identifier is set only when a request is present, its node is non-null
                // and the node is enabled. In every other case the node keeps whatever NodeId it
                // already had.
                if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.ShowAwardDetailsOnPublicSearch != null && this.Model.CurrentRequest.Value.ShowAwardDetailsOnPublicSearch.IsEnabled)
                {
                	var UaShowAwardDetailsOnPublicSearch = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.ShowAwardDetailsOnPublicSearch);
                	// The identifier's Name matches the radio group's Name, which ties the model
                	// node to the control's form name.
                	UaShowAwardDetailsOnPublicSearch.Name = @"rdbgShowAwardDetailsOnPublicSearchField";
                	this.Model.CurrentRequest.Value.ShowAwardDetailsOnPublicSearch.NodeId = UaShowAwardDetailsOnPublicSearch;
                }

                AddViewElementInstance(@"ShowAwardDetailsOnPublicSearchField", _rdbgShowAwardDetailsOnPublicSearchField);
			}
		}

		#endregion

        #region tblHeaderTable_trRow9_tdCell3

        /// <summary>
        /// Builds the row 9 validation cell. It has no child collection, so it stays empty unless
        /// something else fills it.
        /// </summary>
        public virtual void InitializeHeaderTableRow9Cell3Element()
		{
			if (_tblHeaderTableTrRow9TdCell3 == null)
			{
                _tblHeaderTableTrRow9TdCell3 = new MVCViewTableCell()
                                                    {
                                                        Controller = this,
                                                        Id = @"tblHeaderTable_trRow9_tdCell3",
                                                		CssClass = "Validation",
                                                        ParentElement = _tblHeaderTableTrRow9
                                                    };

            AddViewElementInstance(@"HeaderTableRow9Cell3", _tblHeaderTableTrRow9TdCell3);
			}
		}

		#endregion

        #region tblHeaderTable_trRow10

        /// <summary>
        /// Builds row 10 and its three cells. The row is assigned before the cell methods run, so
        /// each cell's ParentElement points at it.
        /// </summary>
        public virtual void InitializeHeaderTableRow10Element()
		{
			if (_tblHeaderTableTrRow10 == null)
			{
                _tblHeaderTableTrRow10 = new MVCViewTableRow()
                                                    {
                                                        Controller = this,
                                                        Id = @"tblHeaderTable_trRow10",
                                                        IsVisible = new DelegateValueWrapper<bool?>(() =>  this.Model.CurrentManagingAuthority.IsVisible && this.Model.CurrentPerspective == ProcedureEditPerspectiveEnum.ViewProcedure && this.Model.CurrentRequest.Value.CustomerCategoryCode.IsVisible), 
                                                        ParentElement = _tblHeaderTable
                                                    };

                // Cells are added in the order 1, 2, 3, which sets the column order: label, field,
                // validation.
                _tblHeaderTableTrRow10.Cells = new MVCViewTableCellCollection();

                InitializeHeaderTableRow10Cell1Element();
                _tblHeaderTableTrRow10.Cells.Add(_tblHeaderTableTrRow10TdCell1);
                InitializeHeaderTableRow10Cell2Element();
                _tblHeaderTableTrRow10.Cells.Add(_tblHeaderTableTrRow10TdCell2);
                InitializeHeaderTableRow10Cell3Element();
                _tblHeaderTableTrRow10.Cells.Add(_tblHeaderTableTrRow10TdCell3);

                AddViewElementInstance(@"HeaderTableRow10", _tblHeaderTableTrRow10);
			}
		}

        #region lblCustomerCategoryCodeLabel

        /// <summary>
        /// Builds the row 10 label cell and its customer category code label, following the same
        /// pattern as the row 9 label cell.
        /// </summary>
        public virtual void InitializeHeaderTableRow10Cell1Element()
		{
			if (_tblHeaderTableTrRow10TdCell1 == null)
			{
                _tblHeaderTableTrRow10TdCell1 = new MVCViewTableCell()
                                                    {
                                                        Controller = this,
                                                        Id = @"tblHeaderTable_trRow10_tdCell1",
                                                		CssClass = "Label",
                                                        ParentElement = _tblHeaderTableTrRow10
                                                    };

                _tblHeaderTableTrRow10TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeCustomerCategoryCodeElement();
                _tblHeaderTableTrRow10TdCell1.ChildElements.Add(_lblCustomerCategoryCode);

                AddViewElementInstance(@"HeaderTableRow10Cell1", _tblHeaderTableTrRow10TdCell1);
			}
		}

        public virtual void InitializeCustomerCategoryCodeElement()
		{
			// Same construction as the row 9 label. One wrapper holding "Customer Category Code"
			// feeds help text, title and text.
			if (_lblCustomerCategoryCode == null)
			{
                StringValueWrapper HelpTextTitleValueWrapper = ("Customer Category Code");
                _lblCustomerCategoryCode = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblCustomerCategoryCode")
                                                    {
                                                        Controller = this,
                                                        Id = @"lblCustomerCategoryCode",
                                                        ParentElement = _tblHeaderTableTrRow10TdCell1,
                                                    		HelpText = HelpTextTitleValueWrapper, 
                                                		Title = HelpTextTitleValueWrapper,
                                                		Text = HelpTextTitleValueWrapper,
                                                    };
                // The data-sentencevalues attribute is written only for a format wrapper, with
                // each missing value serialized as an empty string.
                if (_lblCustomerCategoryCode.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceFormatValues = new List<object>();
                    var stringFormat = _lblCustomerCategoryCode.Text as StringFormatValueWrapper;
                    foreach (var stringValue in stringFormat.Values)
                        sentenceFormatValues.Add(new { Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty });
                    _lblCustomerCategoryCode.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatValues);
                }

                AddViewElementInstance(@"CustomerCategoryCode", _lblCustomerCategoryCode);
			}
		}

		#endregion

        #region tblHeaderTable_trRow10_tdCell2

        /// <summary>
        /// Builds the row 10 field cell and attaches the customer category code text box built by
        /// InitializeCustomerCategoryCodeGenElement.
        /// </summary>
        public virtual void InitializeHeaderTableRow10Cell2Element()
		{
			if (_tblHeaderTableTrRow10TdCell2 == null)
			{
                _tblHeaderTableTrRow10TdCell2 = new MVCViewTableCell()
                                                    {
                                                        Controller = this,
                                                        Id = @"tblHeaderTable_trRow10_tdCell2",
                                                		CssClass = "Field",
                                                        ParentElement = _tblHeaderTableTrRow10
                                                    };

                _tblHeaderTableTrRow10TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The text box must be built before it is added, otherwise
                // _txtCustomerCategoryCodeGen would still be null when the Add call runs.
                InitializeCustomerCategoryCodeGenElement();
                _tblHeaderTableTrRow10TdCell2.ChildElements.Add(_txtCustomerCategoryCodeGen);

                AddViewElementInstance(@"HeaderTableRow10Cell2", _tblHeaderTableTrRow10TdCell2);
			}
		}
		#endregion

		#endregion

		#endregion
	}
}
