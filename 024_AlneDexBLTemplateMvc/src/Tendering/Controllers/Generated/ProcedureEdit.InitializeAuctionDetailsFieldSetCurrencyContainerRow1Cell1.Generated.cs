/*
 * Builds, on demand, part of the view element tree for the auction details field set on the
 * procedure edit page. It covers the currency row's three cells, which hold a label and a
 * read-only text box, and the auction type table with its row, first cell and label. Each
 * initializer creates its element only while the backing field is still null. It then sets
 * Controller, Id, CSS class and ParentElement, calls its children's initializers, adds the
 * children in order and registers the element by name with AddViewElementInstance. A parent
 * assigns its own field before it calls any child initializer, because each child reads that field
 * as its ParentElement.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Html;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base class for controller ProcedureEditController
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
			/// <summary>
			///   Initializes view element AuctionDetailsFieldSetCurrency_ContainerRow1Cell1 and adds it to ViewElements.
			/// </summary>
			public virtual void InitializeAuctionDetailsFieldSetCurrency_ContainerRow1Cell1Element()
			{
				// The null check makes the method idempotent: a second call neither rebuilds the
				// cell nor registers it a second time.
				if (_fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell1 == null)
				{
					// The field is assigned before the label is built because the label's
					// initializer reads it as its ParentElement. If the label were built first, it
					// would keep a null parent, since its own null check would stop it being
					// rebuilt later.
					_fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
					{
						Controller = this,
						Id = @"fdsAuctionDetailsFieldSet_tblCurrency_Container_trRow1_tdCell1",
						CssClass = @"Label NoWrapText",
						ParentElement = _fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1,
					};
					// The collection must exist before the Add below. The label then becomes the
					// cell's only child.
					_fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					InitializeCurrency_LabelElement();

					_fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell1.ChildElements.Add(_lblCurrency_Label);


					// The registration key drops the fds/tbl/tr/td prefixes used in Id, so a
					// lookup by this name differs from the HTML id.
					AddViewElementInstance("AuctionDetailsFieldSetCurrency_ContainerRow1Cell1",_fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell1);
				}
			}

			/// <summary>
			///   Initializes view element Currency_Label and adds it to ViewElements.
			/// </summary>
			public virtual void InitializeCurrency_LabelElement()
			{
				if (_lblCurrency_Label == null)
				{
					// The same wrapper instance serves as help text, title and text, so all three
					// show the same string. The literal holds plain text with no placeholder.
					var StringValueWrapper_9 = new StringValueWrapper("Currency");
					_lblCurrency_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblCurrency_Label")
					{
						Controller = this,
						Id = @"lblCurrency_Label",
						ParentElement = _fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell1,
						HelpText = StringValueWrapper_9,
						Title = StringValueWrapper_9,
						Text = StringValueWrapper_9,
					};

					// When the text is a format wrapper, its values are copied into a
					// data-sentencevalues attribute, one entry per value, each with an empty Key.
					// A value whose HasValue is false becomes an empty string, so the list always
					// has as many entries as Values.
					if (_lblCurrency_Label.Text is StringFormatValueWrapper _wrapper)
					{
						var _sentenceValues = new List<object>();
						var _a = (_lblCurrency_Label.Text as StringFormatValueWrapper);
						foreach (var _b in _a.Values)
						{
							_sentenceValues.Add(new { Key = string.Empty, Value = _b.HasValue ? _b.Value : string.Empty});
						}

						// The list is serialized into a single HTML attribute string, which
						// replaces any earlier data-sentencevalues entry on this label.
						_lblCurrency_Label.Attributes["data-sentencevalues"] = _sentenceValues.SerializeToHtmlAttribute();
					}

					AddViewElementInstance("Currency_Label",_lblCurrency_Label);
				}
			}

			/// <summary>
			///   Initializes view element AuctionDetailsFieldSetCurrency_ContainerRow1Cell2 and adds it to ViewElements.
			/// </summary>
			public virtual void InitializeAuctionDetailsFieldSetCurrency_ContainerRow1Cell2Element()
			{
				// The same lazy pattern is used for the second cell, which holds the currency text
				// box.
				if (_fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell2 == null)
				{
					_fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
					{
						Controller = this,
						Id = @"fdsAuctionDetailsFieldSet_tblCurrency_Container_trRow1_tdCell2",
						CssClass = @"Field",
						ParentElement = _fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1,
					};
					// The collection is created before InitializeCurrency_FieldElement runs, so
					// the Add below has a target. The text box reads this cell's field as its
					// parent.
					_fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					InitializeCurrency_FieldElement();

					_fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell2.ChildElements.Add(_txtCurrency_Field);


					AddViewElementInstance("AuctionDetailsFieldSetCurrency_ContainerRow1Cell2",_fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell2);
				}
			}

			/// <summary>
			///   Initializes view element Currency_Field and adds it to ViewElements.
			/// </summary>
			public virtual void InitializeCurrency_FieldElement()
			{
				if (_txtCurrency_Field == null)
				{
					// A single empty-string wrapper is shared by HelpText and Title, so both carry
					// the same empty text.
					var StringValueWrapper_11 = new StringValueWrapper("");
					// ValueNode is a lambda, so the model node is read whenever it is used, while
					// Value is computed once, here. When the currency Code has a value, the text
					// is that code's Description from CurrencyRefDataCache; otherwise it is an
					// empty string. IsEnabled false keeps the box for display only, and MaxLength
					// limits it to 100 characters.
					_txtCurrency_Field = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtCurrency_Field")
					{
						Controller = this,
						Id = @"txtCurrency_Field",
						Name = @"txtCurrency_Field",
						ValueNode = () => Model.CurrentEAuctionCurrency.Value.Code,
						IsEnabled = false,
						ParentElement = _fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell2,
						HelpText = StringValueWrapper_11,
						Title = StringValueWrapper_11,
						Value = new StringValueWrapper(Model.CurrentEAuctionCurrency.Value.Code.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(Model.CurrentEAuctionCurrency.Value.Code.Value).Description.Value : string.Empty),
						MaxLength = 100,
					};
					// A node identifier is attached only when the currency exists and its Code
					// node is both non-null and enabled. The identifier is named after the text
					// box, which ties that model node to this field. If the check fails, the node
					// keeps whatever NodeId it already had.
					if(Model.CurrentEAuctionCurrency.HasValue && Model.CurrentEAuctionCurrency.Value.Code!=null && Model.CurrentEAuctionCurrency.Value.Code.IsEnabled){
						var _mvcViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentEAuctionCurrency.Value.Code);
						_mvcViewElementNodeIdentifier.Name = @"txtCurrency_Field";
						Model.CurrentEAuctionCurrency.Value.Code.NodeId = _mvcViewElementNodeIdentifier;
					}


					AddViewElementInstance("Currency_Field",_txtCurrency_Field);
				}
			}

			/// <summary>
			///   Initializes view element AuctionDetailsFieldSetCurrency_ContainerRow1Cell3 and adds it to ViewElements.
			/// </summary>
			public virtual void InitializeAuctionDetailsFieldSetCurrency_ContainerRow1Cell3Element()
			{
				// The third cell is built the same lazy way and is styled for validation output.
				if (_fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell3 == null)
				{
					// No ChildElements collection is created for this cell, so it gets no children
					// here.
					_fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
					{
						Controller = this,
						Id = @"fdsAuctionDetailsFieldSet_tblCurrency_Container_trRow1_tdCell3",
						CssClass = @"Validation",
						ParentElement = _fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1,
					};

					AddViewElementInstance("AuctionDetailsFieldSetCurrency_ContainerRow1Cell3",_fdsAuctionDetailsFieldSetTblCurrency_ContainerTrRow1TdCell3);
				}
			}

			/// <summary>
			///   Initializes view element AuctionDetailsFieldSetAuctionType_Container and adds it to ViewElements.
			/// </summary>
			public virtual void InitializeAuctionDetailsFieldSetAuctionType_ContainerElement()
			{
				if (_fdsAuctionDetailsFieldSetTblAuctionType_Container == null)
				{
					// The table's parent is _fdsAuctionDetailsFieldSet, which must already be
					// assigned when this runs; otherwise the table keeps a null ParentElement.
					_fdsAuctionDetailsFieldSetTblAuctionType_Container = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
					{
						Controller = this,
						Id = @"fdsAuctionDetailsFieldSet_tblAuctionType_Container",
						CssClass = @"Form",
						ParentElement = _fdsAuctionDetailsFieldSet,
					};
					// The table's only child is the first row, which is built by the call below
					// and added after it returns.
					_fdsAuctionDetailsFieldSetTblAuctionType_Container.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					InitializeAuctionDetailsFieldSetAuctionType_ContainerRow1Element();

					_fdsAuctionDetailsFieldSetTblAuctionType_Container.ChildElements.Add(_fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1);


					AddViewElementInstance("AuctionDetailsFieldSetAuctionType_Container",_fdsAuctionDetailsFieldSetTblAuctionType_Container);
				}
			}

			/// <summary>
			///   Initializes view element AuctionDetailsFieldSetAuctionType_ContainerRow1 and adds it to ViewElements.
			/// </summary>
			public virtual void InitializeAuctionDetailsFieldSetAuctionType_ContainerRow1Element()
			{
				if (_fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1 == null)
				{
					// Rows take their cells through a Cells collection rather than ChildElements,
					// so this element follows a different child pattern from tables and cells.
					_fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
					{
						Controller = this,
						Id = @"fdsAuctionDetailsFieldSet_tblAuctionType_Container_trRow1",
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEAuctionRequest.Value.EAuctionType.IsVisible),
						ParentElement = _fdsAuctionDetailsFieldSetTblAuctionType_Container,
					};
					// The cells are added in the order 1, 2, 3, which sets their order within the
					// row. Each cell initializer runs after the row field is set, so each cell
					// gets this row as its parent.
					_fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
					InitializeAuctionDetailsFieldSetAuctionType_ContainerRow1Cell1Element();

					_fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1);

					InitializeAuctionDetailsFieldSetAuctionType_ContainerRow1Cell2Element();

					_fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell2);

					InitializeAuctionDetailsFieldSetAuctionType_ContainerRow1Cell3Element();

					_fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell3);


					AddViewElementInstance("AuctionDetailsFieldSetAuctionType_ContainerRow1",_fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1);
				}
			}

			/// <summary>
			///   Initializes view element AuctionDetailsFieldSetAuctionType_ContainerRow1Cell1 and adds it to ViewElements.
			/// </summary>
			public virtual void InitializeAuctionDetailsFieldSetAuctionType_ContainerRow1Cell1Element()
			{
				// The null check means the cell and its label are built and registered only once.
				if (_fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1 == null)
				{
					_fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
					{
						Controller = this,
						Id = @"fdsAuctionDetailsFieldSet_tblAuctionType_Container_trRow1_tdCell1",
						CssClass = @"Label NoWrapText",
						ParentElement = _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1,
					};
					// The collection is created before the label initializer and the Add, and the
					// label becomes the cell's only child.
					_fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					InitializeAuctionType_LabelElement();

					_fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1.ChildElements.Add(_lblAuctionType_Label);


					AddViewElementInstance("AuctionDetailsFieldSetAuctionType_ContainerRow1Cell1",_fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1);
				}
			}

			/// <summary>
			///   Initializes view element AuctionType_Label and adds it to ViewElements.
			/// </summary>
			public virtual void InitializeAuctionType_LabelElement()
			{
				if (_lblAuctionType_Label == null)
				{
					// A single wrapper serves as help text, title and text, so all three show the
					// same string.
					var StringValueWrapper_18 = new StringValueWrapper("Auction Type");
					_lblAuctionType_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAuctionType_Label")
					{
						Controller = this,
						Id = @"lblAuctionType_Label",
						ParentElement = _fdsAuctionDetailsFieldSetTblAuctionType_ContainerTrRow1TdCell1,
						HelpText = StringValueWrapper_18,
						Title = StringValueWrapper_18,
						Text = StringValueWrapper_18,
					};

					// This is the same conversion as for the currency label: each value becomes an
					// entry with an empty Key, with an empty string when it has no value.
					if (_lblAuctionType_Label.Text is StringFormatValueWrapper _wrapper)
					{
						var _sentenceValues = new List<object>();
						var _a = (_lblAuctionType_Label.Text as StringFormatValueWrapper);
						foreach (var _b in _a.Values)
						{
							_sentenceValues.Add(new { Key = string.Empty, Value = _b.HasValue ? _b.Value : string.Empty});
						}

						_lblAuctionType_Label.Attributes["data-sentencevalues"] = _sentenceValues.SerializeToHtmlAttribute();
					}

					// The label is registered last, after its attributes are complete, under a key
					// without the lbl prefix.
					AddViewElementInstance("AuctionType_Label",_lblAuctionType_Label);
				}
			}

	}
}
