/*
 * Builds, on demand, part of the award edit page's view tree: a read-only currency box and the
 * table row, cells and label of a balance section. Each Initialize method creates its element only
 * while its backing field is null, sets Controller and ParentElement, stores the element in that
 * field and registers it by name through AddViewElementInstance. Row and cell methods call their
 * children's initializers and then add the resulting fields to their Cells or ChildElements
 * collection, so building a row builds its whole subtree. ParentElement is read from the parent's
 * field when the child is built, so a child built before its parent gets whatever that field holds
 * at that moment.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Managers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using AlneDex.Archive.Client.Models;
using AlneDex.Mvc.Marketplace.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerations;
using System.Web.Mvc;
using System.Web;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
    /// Application generated code-behind controller AwardEditControllerGenerated 
    /// </summary>        
	public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{

		#region Element Initialization

		/// <summary>
		///  Initialize CDPBalanceTextboxElement
		/// </summary>
		public virtual void InitializeCDPBalanceTextboxElement()
		{
			// The null check makes repeated calls no-ops, so the element is neither rebuilt nor
			// registered twice.
			if (_cbxCDPBalanceTextbox == null)
			{
				// One empty-text wrapper is shared by HelpText and Title.
				var voidColExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// ValueNode is a delegate, so it walks the model path each time it is invoked,
				// while Value below is assigned once from the node as it is now.
				var elementObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.AwardEdit.cbxCDPBalanceTextbox")
						{
							Controller = this, 
							Id = "cbxCDPBalanceTextbox", 
							Name = "cbxCDPBalanceTextbox", 
							ValueNode = () => this.Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance, 
							IsEnabled = false, 
							ParentElement = _trCDPBalanceRowTdCell2, 
							HelpText = voidColExpression, 
							Title = voidColExpression
						};
				_cbxCDPBalanceTextbox = elementObj;
				_cbxCDPBalanceTextbox.Value = this.Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance;
				// The minimum is copied only when the node exists and its MinValue has a value;
				// otherwise the box keeps whatever MinValue it was constructed with.
				if (this.Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance != null && this.Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance.MinValue != null && this.Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance.MinValue.HasValue)
					_cbxCDPBalanceTextbox.MinValue = this.Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance.MinValue;

				// The maximum follows the same rule as the minimum.
				if (this.Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance != null && this.Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance.MaxValue != null && this.Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance.MaxValue.HasValue)
					_cbxCDPBalanceTextbox.MaxValue = this.Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance.MaxValue;

				// The number of decimal places comes from the current request's totals setting,
				// not from the award node.
				_cbxCDPBalanceTextbox.DecimalDigits = this.Model.CurrentRequest.Value.TotalsDecimalPlaces;

				// The currency shown is the code of the model's MapCurrency.
				_cbxCDPBalanceTextbox.CurrencyCode = this.Model.MapCurrency.Value.Code;
				// Unlike the steps above, this one checks HasValue on both the award and the
				// integration, and it only runs for an enabled node.
				if (this.Model.CurrentAward.HasValue && this.Model.CurrentAward.Value.SIIFIntegration.HasValue && this.Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance != null && this.Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance.IsEnabled)
				{
					// The identifier wraps the model node and takes the control's name, linking
					// the model node back to this element.
					var nodeIden = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance);
					nodeIden.Name = "cbxCDPBalanceTextbox";
					this.Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance.NodeId = nodeIden;
				}
				// The registration key drops the control's prefix, so lookups use
				// "CDPBalanceTextbox" rather than the element Id.
				AddViewElementInstance("CDPBalanceTextbox", _cbxCDPBalanceTextbox);
			}

		}

		/// <summary>
		///  Initialize CDPBalanceRowCell3Element
		/// </summary>
		public virtual void InitializeCDPBalanceRowCell3Element()
		{
			if (_trCDPBalanceRowTdCell3 == null)
			{
				// This third cell uses the Validation style and gets no child collection here.
				var elementObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
						{
							Controller = this, 
							Id = "trCDPBalanceRow_tdCell3",
                            CssClass = "Validation",
                            ParentElement = _trCDPBalanceRow
						};
				_trCDPBalanceRowTdCell3 = elementObj;
				AddViewElementInstance("CDPBalanceRowCell3", _trCDPBalanceRowTdCell3);
			}

		}

		/// <summary>
		///  Initialize VigenciaFuturaBalanceRowElement
		/// </summary>
		public virtual void InitializeVigenciaFuturaBalanceRowElement()
		{
			if (_trVigenciaFuturaBalanceRow == null)
			{
				var elementObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
						{
							Controller = this, 
							Id = "trVigenciaFuturaBalanceRow", 
						ParentElement = _fdsBudgetSettingsTblSIIFIntegrationTable
						};
				// The field is set before the child initializers run so that each cell's
				// ParentElement picks up this row.
				_trVigenciaFuturaBalanceRow = elementObj;
				// Cells are added in call order, which fixes the column order as Cell1, Cell2,
				// Cell3.
				_trVigenciaFuturaBalanceRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeVigenciaFuturaBalanceRowCell1Element();
				_trVigenciaFuturaBalanceRow.Cells.Add(_trVigenciaFuturaBalanceRowTdCell1);
				InitializeVigenciaFuturaBalanceRowCell2Element();
				_trVigenciaFuturaBalanceRow.Cells.Add(_trVigenciaFuturaBalanceRowTdCell2);
				InitializeVigenciaFuturaBalanceRowCell3Element();
				_trVigenciaFuturaBalanceRow.Cells.Add(_trVigenciaFuturaBalanceRowTdCell3);
				AddViewElementInstance("VigenciaFuturaBalanceRow", _trVigenciaFuturaBalanceRow);
			}

		}

		/// <summary>
		///  Initialize VigenciaFuturaBalanceRowCell1Element
		/// </summary>
		public virtual void InitializeVigenciaFuturaBalanceRowCell1Element()
		{
			if (_trVigenciaFuturaBalanceRowTdCell1 == null)
			{
				var elementObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
						{
							Controller = this, 
							Id = "trVigenciaFuturaBalanceRow_tdCell1",
                            CssClass = "Label",
                            ParentElement = _trVigenciaFuturaBalanceRow
						};
				_trVigenciaFuturaBalanceRowTdCell1 = elementObj;
				// The child collection is created before the label is built and added, so the cell
				// holds exactly one label.
				_trVigenciaFuturaBalanceRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeVigenciaFuturaBalanceLabelElement();
				_trVigenciaFuturaBalanceRowTdCell1.ChildElements.Add(_lblVigenciaFuturaBalanceLabel);
				AddViewElementInstance("VigenciaFuturaBalanceRowCell1", _trVigenciaFuturaBalanceRowTdCell1);
			}

		}

		/// <summary>
		///  Initialize VigenciaFuturaBalanceLabelElement
		/// </summary>
		public virtual void InitializeVigenciaFuturaBalanceLabelElement()
		{
			if (_lblVigenciaFuturaBalanceLabel == null)
			{
				// The same literal text serves as the label's Text, HelpText and Title.
				var voidColExpression = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Vigencia Futura Balance");
				var elementObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblVigenciaFuturaBalanceLabel")
						{
							Controller = this, 
							Id = "lblVigenciaFuturaBalanceLabel", 
							Text = voidColExpression,
							ParentElement = _trVigenciaFuturaBalanceRowTdCell1, 
							HelpText = voidColExpression, 
							Title = voidColExpression
						};
				_lblVigenciaFuturaBalanceLabel = elementObj;
                // This branch runs only when the label's Text is a format wrapper.
                if (_lblVigenciaFuturaBalanceLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = (_lblVigenciaFuturaBalanceLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes an object with empty Text and Checked set to the
                    // value, or to an empty string when it has none; values "a" and none give
                    // [{Text:"",Checked:"a"},{Text:"",Checked:""}], serialized into the
                    // data-sentencevalues attribute.
                    _lblVigenciaFuturaBalanceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues.Values.Select(v => (object)new { Text = string.Empty, Checked = v.HasValue ? v.Value : string.Empty }).ToList());
                }
				// The label is registered only after its attributes are set, so the registered
				// instance already carries them.
				AddViewElementInstance("VigenciaFuturaBalanceLabel", _lblVigenciaFuturaBalanceLabel);
			}

		}


		/// <summary>
		///  Initialize VigenciaFuturaBalanceRowCell2Element
		/// </summary>
		public virtual void InitializeVigenciaFuturaBalanceRowCell2Element()
		{
			if (_trVigenciaFuturaBalanceRowTdCell2 == null)
			{
				var elementObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
						{
							Controller = this, 
							Id = "trVigenciaFuturaBalanceRow_tdCell2",
                            CssClass = "Field",
                            ParentElement = _trVigenciaFuturaBalanceRow
						};
				_trVigenciaFuturaBalanceRowTdCell2 = elementObj;
				// Like Cell1, this cell gets a fresh child collection holding a single control,
				// here the Vigencia Futura balance box.
				_trVigenciaFuturaBalanceRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeVigenciaFuturaBalanceTextboxElement();
				// The field is added after its initializer runs; if that field was already set,
				// the existing instance is added instead of a new one.
				_trVigenciaFuturaBalanceRowTdCell2.ChildElements.Add(_cbxVigenciaFuturaBalanceTextbox);
				AddViewElementInstance("VigenciaFuturaBalanceRowCell2", _trVigenciaFuturaBalanceRowTdCell2);
			}

		}
		#endregion
					
								
	}
}
