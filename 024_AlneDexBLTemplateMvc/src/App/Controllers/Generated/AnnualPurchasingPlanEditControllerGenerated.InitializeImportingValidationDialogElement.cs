/*
 * Builds, once per controller instance, the element tree for a modal dialog that lists validation
 * errors. The dialog holds a confirm button and a one-row, one-cell table whose cell wraps a
 * scrolling div containing a label, a literal, a repeater over the model's error list, and a
 * second literal. Each Initialize method returns at once if its field is already set. Otherwise it
 * creates the element, builds and attaches its children, then registers itself with
 * AddViewElementInstance, so children are registered before their parents. A child reads its
 * ParentElement from the parent's field when it is constructed, so it gets a null parent if its
 * initializer is called directly before the parent's initializer has run.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
	{
		#region ViewElements
 
		//Elements in view
		public virtual void InitializeImportingValidationDialogElement()
		{
			// The null guard makes repeated calls do nothing, so the dialog is stored in ViewData
			// and registered only once.
			if (_mdboxImportingValidationDialog == null)
			{
				// One wrapper is shared by HelpText and Title, so both stay empty; the visible
				// heading comes from DialogTitle instead.
				var emptyText = new StringValueWrapper("");
				// The field is assigned here, before any child initializer runs, so the table
				// built below can read it as its ParentElement.
				_mdboxImportingValidationDialog = new MVCViewModalDialog("BusinessLine.App.AnnualPurchasingPlanEdit.mdboxImportingValidationDialog")
				{
					Controller = this,
					Id = "mdboxImportingValidationDialog",
                    CssClass = "bModal FenlalioModalDialogBox",
                    HelpText = emptyText,
                    Title = emptyText,
                    DialogTitle = new StringValueWrapper("VALIDATION ERRORS REPORT"),
                    AddTitle = BooleanValueWrapper.TRUE,
                    AddTitleCloseButton = BooleanValueWrapper.TRUE,
                    AddActionsArea = BooleanValueWrapper.TRUE,
                    AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
                    AutoOpen = BooleanValueWrapper.FALSE,
                    ScrollBar = BooleanValueWrapper.FALSE,
                    EscClose = BooleanValueWrapper.TRUE,
                    ModalClose = BooleanValueWrapper.TRUE,
                    DialogHeight = new IntValueWrapper(300),
                    DialogWidth = new IntValueWrapper(600),
                };
                // A new collection is assigned each time this branch runs, so it replaces any
                // collection the dialog constructor may have set.
                _mdboxImportingValidationDialog.ActionsAreaElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The initializer is called before its field is read on the next line.
                InitializeImportingValidationListConfirmDialogModalElement();
                    _mdboxImportingValidationDialog.ActionsAreaElements.Add(_btnImportingValidationListConfirmDialogModal);
                    _mdboxImportingValidationDialog.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeImportingModalContentTableElement();
                    _mdboxImportingValidationDialog.ChildElements.Add(_tblImportingModalContentTable);
                	// The inline style hides the markup when the page renders; with AutoOpen
                	// false, the dialog does not open itself.
                	_mdboxImportingValidationDialog.Attributes["Style"] = "display:none";
                // The dialog is exposed in ViewData under its Id, and the next line also registers
                // it under a shorter key.
                ViewData["mdboxImportingValidationDialog"] = _mdboxImportingValidationDialog;
                this.AddViewElementInstance("ImportingValidationDialog", _mdboxImportingValidationDialog);
			}

		}
		/// <summary>
		/// Builds the dialog's only table, with a single row; its ParentElement is the dialog field
		/// as it stands at the moment of this call.
		/// </summary>
		public virtual void InitializeImportingModalContentTableElement()
		{
			if (_tblImportingModalContentTable == null)
			{
				// A width of 100% makes the table fill the dialog, which is 600 wide.
				_tblImportingModalContentTable = new MVCViewTable()
				{
					Controller = this,
					Id = "tblImportingModalContentTable",
                    Width = new System.Web.UI.WebControls.Unit("100%"),
                    ParentElement = _mdboxImportingValidationDialog,
				};
                _tblImportingModalContentTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeImportingModalContentTablerow1Element();
					_tblImportingModalContentTable.ChildElements.Add(_tblImportingModalContentTableTrrow1);
                this.AddViewElementInstance("ImportingModalContentTable", _tblImportingModalContentTable);
			}

		}
		public virtual void InitializeImportingModalContentTablerow1Element()
		{
			if (_tblImportingModalContentTableTrrow1 == null)
			{
				// The Id joins the table Id and row name with underscores; the cell and div Ids
				// below extend it the same way.
				_tblImportingModalContentTableTrrow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblImportingModalContentTable_trrow1",
                    ParentElement = _tblImportingModalContentTable,
				};
                // Rows keep their cells in a dedicated cell collection rather than in
                // ChildElements.
                _tblImportingModalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
				InitializeImportingModalContentTablerow1cell1Element();
                    _tblImportingModalContentTableTrrow1.Cells.Add(_tblImportingModalContentTableTrrow1Tdcell1);
                this.AddViewElementInstance("ImportingModalContentTablerow1", _tblImportingModalContentTableTrrow1);
			}

		}
		public virtual void InitializeImportingModalContentTablerow1cell1Element()
		{
			if (_tblImportingModalContentTableTrrow1Tdcell1 == null)
			{
				// The cell is styled with the bInfo class and holds only the scrolling div.
				_tblImportingModalContentTableTrrow1Tdcell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblImportingModalContentTable_trrow1_tdcell1",
                    CssClass = "bInfo",
                    ParentElement = _tblImportingModalContentTableTrrow1,
				};
                _tblImportingModalContentTableTrrow1Tdcell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeImportingModalContentTablerow1cell1ImportingBlackListElement();
                    _tblImportingModalContentTableTrrow1Tdcell1.ChildElements.Add(_tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackList);
                this.AddViewElementInstance("ImportingModalContentTablerow1cell1", _tblImportingModalContentTableTrrow1Tdcell1);
			}

		}
		public virtual void InitializeImportingModalContentTablerow1cell1ImportingBlackListElement()
		{
			if (_tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackList == null)
			{
				_tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackList = new MVCViewDiv()
				{
					Controller = this,
					Id = "tblImportingModalContentTable_trrow1_tdcell1_divImportingBlackList",
                    ParentElement = _tblImportingModalContentTableTrrow1Tdcell1,
				};
				// With a fixed 200px height and overflow set to auto, a long error list scrolls
				// inside the div instead of stretching past the 300-high dialog.
				_tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackList.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 200px; width:100%; position: relative");
                _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackList.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The order of these four add calls sets the render order: the label, the literal
                // that opens the list, one repeater entry per error, then the second literal.
                InitializeImportingValidationDialoglblElement();
                    _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackList.ChildElements.Add(_lblImportingValidationDialoglbl);
                InitializeImportingModalContentTablerow1cell1ImportingBlackListIUL1Element();
                    _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackList.ChildElements.Add(_tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListLitIUL1);
                InitializeImportingModalContentTablerow1cell1ImportingBlackListIVDRPElement();
                    _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackList.ChildElements.Add(_tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListRptIVDRP);
                InitializeImportingModalContentTablerow1cell1ImportingBlackListIUL2Element();
                    _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackList.ChildElements.Add(_tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListLitIUL2);
                this.AddViewElementInstance("ImportingModalContentTablerow1cell1ImportingBlackList", _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackList);
			}

		}
		public virtual void InitializeImportingValidationDialoglblElement()
		{
			if (_lblImportingValidationDialoglbl == null)
			{
				// The same sentence is used as help text, title and visible text.
				var uploadErrorsText = new StringValueWrapper("The following errors occurred during the upload process.");
				_lblImportingValidationDialoglbl = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblImportingValidationDialoglbl")
				{
					Controller = this,
					Id = "lblImportingValidationDialoglbl",
                    ParentElement = _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackList,
                    HelpText = uploadErrorsText,
                    Title = uploadErrorsText,
                    Text = uploadErrorsText,
                };
                // For formatted text, each format argument becomes an object with an empty
                // Resource and its value, or an empty string when it has none. The list is then
                // serialized into the data-sentencevalues attribute.
                if (_lblImportingValidationDialoglbl.Text is StringFormatValueWrapper val)
                {
                    var valueList = new System.Collections.Generic.List<object>();
                    var sentence = (_lblImportingValidationDialoglbl.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in sentence.Values)
                    {
                        valueList.Add(new { Resource = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _lblImportingValidationDialoglbl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
                }
                this.AddViewElementInstance("ImportingValidationDialoglbl", _lblImportingValidationDialoglbl);
			}

		}
		public virtual void InitializeImportingModalContentTablerow1cell1ImportingBlackListIUL1Element()
		{
			if (_tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListLitIUL1 == null)
			{
				_tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListLitIUL1 = new MVCViewLiteral()
				{
					Controller = this,
					Id = "tblImportingModalContentTable_trrow1_tdcell1_divImportingBlackList_litIUL1",
                    ParentElement = _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackList,
                    Text = new StringValueWrapper("<ul>"),
                };
                // This is the same format-argument serialization as for the label above, applied
                // to the literal's text.
                if (_tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListLitIUL1.Text is StringFormatValueWrapper val)
                {
                    var valueList = new System.Collections.Generic.List<object>();
                    var sentence = (_tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListLitIUL1.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in sentence.Values)
                    {
                        valueList.Add(new { Resource = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListLitIUL1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
                }
                this.AddViewElementInstance("ImportingModalContentTablerow1cell1ImportingBlackListIUL1", _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListLitIUL1);
			}

		}
		public virtual void InitializeImportingModalContentTablerow1cell1ImportingBlackListIVDRPElement()
		{
			if (_tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListRptIVDRP == null)
			{
				// ValueNode is a lambda, so it reads Model.ImportingValidationListErrors each time
				// it is called. The creator below instead receives the node that the property
				// holds at this moment, so replacing the property later affects only ValueNode.
				_tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListRptIVDRP = new MVCViewRepeater()
				{
					Controller = this,
					Id = "tblImportingModalContentTable_trrow1_tdcell1_divImportingBlackList_rptIVDRP",
                    ValueNode = () => Model.ImportingValidationListErrors,
                    ParentElement = _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackList,
                    ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode, string>(Model.ImportingValidationListErrors,
                            (MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>)((rowIdxIVDRP , item) => 
                            {
                                // The repeater field is read when the lambda runs, not when it is
                                // created. Each row element is tied to the repeater and to its own
                                // row index.
                                var _ElementCreator = new MVCViewRepeaterElement(_tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListRptIVDRP, rowIdxIVDRP)
                                {
                                    Controller = this,
                                };
                                // Each row gets exactly one item, and that item has the row
                                // element as its parent.
                                var _repeaterItem = new MVCViewRepeaterElementItem(_ElementCreator)
                                {
                                    ParentElement = _ElementCreator,
                                };
                                _ElementCreator.Items.Add(_repeaterItem);
                                {
                                    // The child is built from the row's item and index and
                                    // returned directly, so no controller field is involved at
                                    // this level.
                                    var ImportingModalContentTablerow1cell1ImportingBlackListIVDRPIVDEIVDC2Element = InitializeImportingModalContentTablerow1cell1ImportingBlackListIVDRPIVDEIVDC2Element(_repeaterItem, item, rowIdxIVDRP);
                                    _repeaterItem.Elements.Add(ImportingModalContentTablerow1cell1ImportingBlackListIVDRPIVDEIVDC2Element);
                                }
                                return _ElementCreator;
                            })
                    ),
				};
                // A node identifier is attached only when the error list exists and is enabled. A
                // null or disabled list gets no identifier.
                if (!ReferenceEquals(Model.ImportingValidationListErrors, null) && Model.ImportingValidationListErrors.IsEnabled)
                {
                    var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ImportingValidationListErrors);
                    // Naming the identifier with the repeater's Id links the model node to this
                    // element.
                    nodeId.Name = "tblImportingModalContentTable_trrow1_tdcell1_divImportingBlackList_rptIVDRP";
                    Model.ImportingValidationListErrors.NodeId = nodeId;
                }
                // The repeater is registered last, after its creator and node identifier are in
                // place.
                this.AddViewElementInstance("ImportingModalContentTablerow1cell1ImportingBlackListIVDRP", _tblImportingModalContentTableTrrow1Tdcell1DivImportingBlackListRptIVDRP);
			}

		}
		#endregion ViewElements
	}
}
