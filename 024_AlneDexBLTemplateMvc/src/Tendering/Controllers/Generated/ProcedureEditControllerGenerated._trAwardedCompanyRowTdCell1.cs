/*
 * Lazily builds part of the procedure edit form's view-element tree: a yes/no radio group for the
 * publicity option inside a div, a help-text span, a validation cell, and a table row for the
 * awarded company with a label cell and a lookup cell. Each initializer creates its element only
 * while the backing field is null, gives it this controller, an id and a parent, and registers it
 * by name through AddViewElementInstance. Parent initializers assign their own field before
 * calling child initializers, so a child built that way receives a non-null ParentElement. The
 * row's visibility is re-evaluated from the model, and is true only when the publicity option is
 * set to true.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using AlneDex.BLTemplate.Mvc.Tendering;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.CommonBusiness.MVC.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Properties;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using INode = Fenlalio.CommonLibrary.MvcLib.TreeModel.INode;

	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{

		/// <summary>
		/// Label cell of the awarded-company row, built by InitializeAwardedCompanyRowCell1Element
		/// and holding the label below.
		/// </summary>
		protected MVCViewTableCell _trAwardedCompanyRowTdCell1;

		protected MVCViewLabel _lblAwardedCompanyLabel;

		protected MVCViewTableCell _trAwardedCompanyRowTdCell2;

		/// <summary>
		/// Lookup shown in the field cell of the awarded-company row; it is added to that cell by
		/// InitializeAwardedCompanyRowCell2Element.
		/// </summary>
		protected MVCViewLookup _lkpAwardedCompany;

		protected MVCViewTableCell _trAwardedCompanyRowTdCell3;



		/// <summary>
		/// Initializes the 'Div' element that displays the subcontrol with the name 'OnlyPublicityOptionsDiv'.
		/// </summary>
		public virtual void InitializeOnlyPublicityOptionsDivElement()
		{
			// The null check makes repeated calls no-ops, so the div is neither rebuilt nor
			// registered twice.
			if (_divOnlyPublicityOptionsDiv == null)
			{
				this._divOnlyPublicityOptionsDiv = new MVCViewDiv()
				{
					Controller=this,
					Id="divOnlyPublicityOptionsDiv",
					CssClass="DisplayInlineBlock",
					Width=new Unit("20%"),
					ParentElement=_fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell2
				};

				// The child collection must exist before the radio group is added to it.
				this._divOnlyPublicityOptionsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The radio group's initializer runs after the div field is assigned, so its
				// ParentElement receives this div, and it runs before the Add so the added field
				// is not null.
				this.InitializeOnlyPublicityOptionsElement();
				this._divOnlyPublicityOptionsDiv.ChildElements.Add(this._rdbgOnlyPublicityOptions);
				AddViewElementInstance("OnlyPublicityOptionsDiv", _divOnlyPublicityOptionsDiv);
			}
		}

		/// <summary>
		/// Initializes the 'RadioButtonGroup' element that displays the subcontrol with the name 'OnlyPublicityOptions'.
		/// </summary>
		public virtual void InitializeOnlyPublicityOptionsElement()
		{
			if (_rdbgOnlyPublicityOptions == null)
			{
				// One empty wrapper is shared as both help text and title.
				StringValueWrapper staticTextHelpText = new StringValueWrapper("");
				this._rdbgOnlyPublicityOptions = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgOnlyPublicityOptionsFalseText")
				{
					Controller=this,
					Id="rdbgOnlyPublicityOptions",
					Name="rdbgOnlyPublicityOptions",
					ValueNode=()=> Model.CurrentDossier.Value.OnlyPublicity,
					ParentElement=_divOnlyPublicityOptionsDiv,
					HelpText=staticTextHelpText,
					Title=staticTextHelpText
				};

				// On click, the form is blocked and an Ajax GET is sent to OnlyPublicityChanged
				// with a "value" argument. That argument holds the group's current form value,
				// URI-encoded. The element is passed as a lambda, so it is resolved when the
				// argument is read rather than captured now.
				this._rdbgOnlyPublicityOptions.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "ProcedureEdit",
					ActionName = "OnlyPublicityChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Name="value",
							Value=new MVCViewFormElementArgumentValue()
							{
								Element=()=>_rdbgOnlyPublicityOptions,
								AddEncodeUri=true
							}
						})
				});

				// The item creator turns the boolean model node into two items with the display
				// strings "Yes" and "No" and the true/false text keys. It reads
				// CurrentDossier.Value before the HasValue check below.
				this._rdbgOnlyPublicityOptions.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgOnlyPublicityOptions,Model.CurrentDossier.Value.OnlyPublicity, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgOnlyPublicityOptionsTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgOnlyPublicityOptionsFalseText");
				// The node identifier is attached only when a dossier is present and its
				// OnlyPublicity node exists and is enabled. The identifier ties that node to the
				// element name "rdbgOnlyPublicityOptions".
				if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.OnlyPublicity != null && Model.CurrentDossier.Value.OnlyPublicity.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.OnlyPublicity);
					nodeIdentifier.Name = "rdbgOnlyPublicityOptions";
					Model.CurrentDossier.Value.OnlyPublicity.NodeId = nodeIdentifier;
				}

				// Passes the single action key for OnlyPublicityChanged together with this
				// element.
				GetServiceActionConfiguration(new List<string> { "ProcedureEdit.OnlyPublicityChanged" }, this._rdbgOnlyPublicityOptions);
				this.AddViewElementInstance("OnlyPublicityOptions", _rdbgOnlyPublicityOptions);
			}
		}

		/// <summary>
		/// Initializes the 'Span' element that displays the subcontrol with the name 'OnlyPublicityHelpText'.
		/// </summary>
		public virtual void InitializeOnlyPublicityHelpTextElement()
		{
			if (_spnOnlyPublicityHelpText == null)
			{
				// The same text serves as help text, title and visible text of the span.
				StringValueWrapper staticTextHelpText = new StringValueWrapper("In accordance with Article 53 of Law 2195 of 2022, state entities under the special regime must publish their contractual activity in RENSATO II. Through this module they will be able to manage their processes in an advertising or transactional manner.");
				this._spnOnlyPublicityHelpText = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnOnlyPublicityHelpText")
				{
					Controller=this,
					Id="spnOnlyPublicityHelpText",
					CssClass="DisplayInlineBlock",
					Width=new Unit("80%"),
					ParentElement=_fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell2,
					HelpText=staticTextHelpText,
					Title=staticTextHelpText,
					Text=staticTextHelpText
				};

				// When the text is a format wrapper, each format value becomes a pair of an empty
				// string and the value, or an empty string if the value is missing. The pairs are
				// written as JSON to data-sentencevalues; for example, values "A" and a missing
				// one give ("", "A") and ("", "").
				if (this._spnOnlyPublicityHelpText.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var strFormatWrapper = this._spnOnlyPublicityHelpText.Text as StringFormatValueWrapper;
					foreach (var staticVal in strFormatWrapper.Values)
					{
						values.Add(new Tuple<string, string>(string.Empty, staticVal.HasValue ? staticVal.Value : string.Empty));
					}

					_spnOnlyPublicityHelpText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				this.AddViewElementInstance("OnlyPublicityHelpText", _spnOnlyPublicityHelpText);
			}
		}

		/// <summary>
		/// Initializes the 'TableCell' element that displays the subcontrol with the name 'PublicityPublicityTableOnlyPublicityRowCell4'.
		/// </summary>
		public virtual void InitializePublicityPublicityTableOnlyPublicityRowCell4Element()
		{
			// The validation cell has no child elements and is only created and registered.
			if (_fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell4 == null)
			{
				this._fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell4 = new MVCViewTableCell()
				{
					Controller=this,
					Id="fdsPublicity_tblPublicityTable_trOnlyPublicityRow_tdCell4",
					CssClass="Validation",
					ParentElement=_fdsPublicityTblPublicityTableTrOnlyPublicityRow
				};

				this.AddViewElementInstance("PublicityPublicityTableOnlyPublicityRowCell4", _fdsPublicityTblPublicityTableTrOnlyPublicityRowTdCell4);
			}
		}

		/// <summary>
		/// Initializes the 'TableRow' element that displays the subcontrol with the name 'AwardedCompanyRow'.
		/// </summary>
		public virtual void InitializeAwardedCompanyRowElement()
		{
			if (_trAwardedCompanyRow == null)
			{
				this._trAwardedCompanyRow = new MVCViewTableRow()
				{
					Controller=this,
					Id="trAwardedCompanyRow",
					IsVisible=new DelegateValueWrapper<bool?>(()=> Model.CurrentDossier.Value.AwardedCompanyCode.IsVisible && Model.CurrentDossier.Value.OnlyPublicity.HasValue && Model.CurrentDossier.Value.OnlyPublicity.Value.Value),
					ParentElement=_fdsPublicityTblPublicityTable
				};

				// Cells are added in order 1, 2, 3, and this order is the order they take in the
				// row's collection. Each cell initializer sees _trAwardedCompanyRow already
				// assigned.
				this._trAwardedCompanyRow.Cells = new MVCViewTableCellCollection();

				this.InitializeAwardedCompanyRowCell1Element();
				this._trAwardedCompanyRow.Cells.Add(this._trAwardedCompanyRowTdCell1);

				this.InitializeAwardedCompanyRowCell2Element();
				this._trAwardedCompanyRow.Cells.Add(this._trAwardedCompanyRowTdCell2);

				this.InitializeAwardedCompanyRowCell3Element();
				this._trAwardedCompanyRow.Cells.Add(this._trAwardedCompanyRowTdCell3);

				AddViewElementInstance("AwardedCompanyRow", _trAwardedCompanyRow);
			}
		}

		/// <summary>
		/// Initializes the 'TableCell' element that displays the subcontrol with the name 'AwardedCompanyRowCell1'.
		/// </summary>
		public virtual void InitializeAwardedCompanyRowCell1Element()
		{
			// A second call returns without rebuilding or re-registering the cell.
			if (_trAwardedCompanyRowTdCell1 == null)
			{
				// ParentElement takes whatever _trAwardedCompanyRow holds at this moment. It is
				// non-null when this is reached from InitializeAwardedCompanyRowElement.
				this._trAwardedCompanyRowTdCell1 = new MVCViewTableCell()
				{
					Controller=this,
					Id="trAwardedCompanyRow_tdCell1",
					CssClass="Label",
					ParentElement=_trAwardedCompanyRow
				};

				this._trAwardedCompanyRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The label is built after the cell field is set, so the label's ParentElement is
				// this cell.
				this.InitializeAwardedCompanyLabelElement();
				this._trAwardedCompanyRowTdCell1.ChildElements.Add(this._lblAwardedCompanyLabel);

				this.AddViewElementInstance("AwardedCompanyRowCell1", _trAwardedCompanyRowTdCell1);
			}
		}

		/// <summary>
		/// Initializes the 'Label' element that displays the subcontrol with the name 'AwardedCompanyLabel'.
		/// </summary>
		public virtual void InitializeAwardedCompanyLabelElement()
		{
			if (_lblAwardedCompanyLabel == null)
			{
				// "Awarded Supplier" is shared as help text, title and text, with the resource key
				// passed to the constructor.
				StringValueWrapper staticTextHelpText = new StringValueWrapper("Awarded Supplier");
				this._lblAwardedCompanyLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAwardedCompanyLabel")
				{
					Controller=this,
					Id="lblAwardedCompanyLabel",
					ParentElement=_trAwardedCompanyRowTdCell1,
					HelpText=staticTextHelpText,
					Title=staticTextHelpText,
					Text=staticTextHelpText
				};

				// This is the same format-value handling as for the help span: pairs of an empty
				// string and each value, or an empty string for a missing value, are serialized
				// into data-sentencevalues.
				if (this._lblAwardedCompanyLabel.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var strFormatWrapper = this._lblAwardedCompanyLabel.Text as StringFormatValueWrapper;
					foreach (var staticVal in strFormatWrapper.Values)
					{
						values.Add(new Tuple<string, string>(string.Empty, staticVal.HasValue ? staticVal.Value : string.Empty));
					}

					_lblAwardedCompanyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				this.AddViewElementInstance("AwardedCompanyLabel", _lblAwardedCompanyLabel);
			}
		}

		/// <summary>
		/// Initializes the 'TableCell' element that displays the subcontrol with the name 'AwardedCompanyRowCell2'.
		/// </summary>
		public virtual void InitializeAwardedCompanyRowCell2Element()
		{
			// As with the other cells, the null check keeps the cell and its registration unique.
			if (_trAwardedCompanyRowTdCell2 == null)
			{
				this._trAwardedCompanyRowTdCell2 = new MVCViewTableCell()
				{
					Controller=this,
					Id="trAwardedCompanyRow_tdCell2",
					CssClass="Field",
					ParentElement=_trAwardedCompanyRow
				};

				this._trAwardedCompanyRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The lookup is created after the cell field is assigned and then added as the
				// cell's only child.
				this.InitializeAwardedCompanyElement();
				this._trAwardedCompanyRowTdCell2.ChildElements.Add(this._lkpAwardedCompany);

				this.AddViewElementInstance("AwardedCompanyRowCell2", _trAwardedCompanyRowTdCell2);
			}
		}
	}
}
