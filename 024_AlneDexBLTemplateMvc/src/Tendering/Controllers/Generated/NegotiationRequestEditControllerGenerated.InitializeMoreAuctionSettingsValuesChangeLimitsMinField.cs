/*
 * Lazily builds the view elements for the value-change limit rows of the auction settings table:
 * the minimum-percentage numeric box, the label cell that shows the default minimum, and the
 * maximum row with its label cell and label. Each Initialize method creates its element only while
 * the backing field is null, sets Controller, Id and ParentElement, and registers it through
 * AddViewElementInstance under a string key. A parent assigns its own field before calling its
 * children's initializers, so each child's ParentElement picks up the new parent. The parent then
 * adds the child fields to its Cells or ChildElements collection.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated

{ 
	using System; 

	using System.Collections.Generic; 



	using System.Web; 

	using System.Web.Mvc; 

	using Fenlalio.CommonLibrary.MvcLib.ViewElements; 

	using Fenlalio.CommonLibrary.MvcLib.Controllers; 

	using Fenlalio.CommonLibrary.MvcLib.Expressions; 

	using Fenlalio.CommonLibrary.MvcLib.Grids; 


	using Fenlalio.CommonLibrary.MvcLib.HelperMethods; 

	using Fenlalio.CommonLibrary.MvcLib.Filters; 

	using Fenlalio.CommonLibrary.MvcLib.Messages; 

	using Fenlalio.CommonLibrary.MvcLib.TreeModel; 

	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements; 

	using Fenlalio.CommonLibrary.Collections; 

	using Fenlalio.CommonLibrary.Helpers; 

	using Fenlalio.CommonLibrary.Messaging; 

	using Fenlalio.CommonLibrary.Common; 

	using Fenlalio.CommonLibrary.EntitiesBase; 

	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	 

	using AlneDex.Mvc.Marketplace; 
	using AlneDex.BLTemplate.Mvc.Tendering;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.BLTemplate.Services.Contracts.Tendering.DTO;
	
	using AlneDex.DataSheetManager.Services.Contracts;
	
		
	public abstract partial class NegotiationRequestEditControllerGenerated: ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
		{ 
			/// <summary>
			/// Creates the numeric box for the auction's MinimumPercentage once; later calls return
			/// early because the field is already set.
			/// </summary>
			public virtual void InitializeMoreAuctionSettingsValuesChangeLimitsMinFieldElement()
			{
				// One empty wrapper instance serves as both HelpText and Title.
				StringValueWrapper generatedObsoleteVariable0 = new StringValueWrapper("");
				if(_nbxMoreAuctionSettingsValuesChangeLimitsMinField == null)
				{
					_nbxMoreAuctionSettingsValuesChangeLimitsMinField = new MvcViewNumericBox("BusinessLine.Tendering.NegotiationRequestEdit.nbxMoreAuctionSettingsValuesChangeLimitsMinField")
					{
						Controller = this,
						Id="nbxMoreAuctionSettingsValuesChangeLimitsMinField",
						Name = "nbxMoreAuctionSettingsValuesChangeLimitsMinField",
						ValueNode = () => Model.Auction.Value.MinimumPercentage,
						ParentElement = _tdMoreAuctionSettingsValuesChangeLimitsMinFieldCell,
						HelpText = generatedObsoleteVariable0,
						Title = generatedObsoleteVariable0
					};
					// Stores whatever the label field holds at this moment; the label is built by
					// a separate initializer.
					_nbxMoreAuctionSettingsValuesChangeLimitsMinField.AssociatedLabel = _lblMinimumDifferencesForEachSubmiGen;
					_nbxMoreAuctionSettingsValuesChangeLimitsMinField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
					_nbxMoreAuctionSettingsValuesChangeLimitsMinField.Value = Model.Auction.Value.MinimumPercentage;
					// The lower bound is copied only when MinimumPercentage exists and its
					// MinValue has a value; otherwise MinValue is not assigned here.
					if((Model.Auction.Value.MinimumPercentage != null) && (Model.Auction.Value.MinimumPercentage.MinValue != null) && (Model.Auction.Value.MinimumPercentage.MinValue.HasValue))
					{
						_nbxMoreAuctionSettingsValuesChangeLimitsMinField.MinValue = Model.Auction.Value.MinimumPercentage.MinValue;
					}
					// Checked separately from the minimum, so MinValue 1 with MaxValue empty gives
					// the box a lower bound only.
					if((Model.Auction.Value.MinimumPercentage != null) && (Model.Auction.Value.MinimumPercentage.MaxValue != null) && (Model.Auction.Value.MinimumPercentage.MaxValue.HasValue))
					{
						_nbxMoreAuctionSettingsValuesChangeLimitsMinField.MaxValue = Model.Auction.Value.MinimumPercentage.MaxValue;
					}
					_nbxMoreAuctionSettingsValuesChangeLimitsMinField.AllowNegativeValues = new BooleanValueWrapper(false);
					// Only an existing, enabled MinimumPercentage gets a node identifier carrying
					// the box name, label text and sentence code; otherwise its NodeId is left as
					// it was.
					if(Model.Auction.HasValue && (Model.Auction.Value.MinimumPercentage != null) && Model.Auction.Value.MinimumPercentage.IsEnabled)
					{
						MVCViewElementNodeIdentifier generatedObsoleteVariable1 = new MVCViewElementNodeIdentifier(Model.Auction.Value.MinimumPercentage);
						generatedObsoleteVariable1.Name = "nbxMoreAuctionSettingsValuesChangeLimitsMinField";
						generatedObsoleteVariable1.Label = new StringValueWrapper("Minimum differences for each submisson of auction during each one auction round");
						generatedObsoleteVariable1.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.NegotiationRequestEdit.lblMinimumDifferencesForEachSubmiGen");
						Model.Auction.Value.MinimumPercentage.NodeId = generatedObsoleteVariable1;
					}
					// Registration sits inside the creation branch, so repeated calls do not
					// register the box again.
					AddViewElementInstance("MoreAuctionSettingsValuesChangeLimitsMinField", _nbxMoreAuctionSettingsValuesChangeLimitsMinField);
				}
			}
			
			/// <summary>
			/// Creates the default-minimum label cell in the minimum row and assigns the field
			/// before the label initializer runs, so the label's ParentElement is this cell.
			/// </summary>
			public virtual void InitializeMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCellElement()
			{
				if(_tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell == null)
				{
					_tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell = new MVCViewTableCell{
							Controller=this,
							Id="tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell",
							ParentElement = _trMoreAuctionSettingsValuesChangeLimitsMinRow,
							ChildElements = new MVCViewElementCollection<MVCViewElement>()
					};
					InitializeMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCellMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelElement();
					// The label is cast to the base MVCViewElement type that the child collection
					// holds.
					_tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell.ChildElements.Add((MVCViewElement)_tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMinLabel);
					AddViewElementInstance("MoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell", _tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell);
				}
			}
			
			public virtual void InitializeMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCellMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelElement()
			{
				if(_tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMinLabel == null)
				{
					_tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMinLabel = new MVCViewLabel{
							Controller=this,
							Id="tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell_lblMoreAuctionSettingsValuesChangeDefaultLimitsMinLabel",
							ParentElement = _tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell,
							CssClass = "Label"
						};
					// The format has one placeholder, filled from Model.MinProcedureValue; with a
					// value of 10 the text reads ">= (10 %)".
					_tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMinLabel.Text = new StringFormatValueWrapper{FormatString = new StringValueWrapper(">= ({0} %)"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{Model.MinProcedureValue})};
					// Text was just assigned a StringFormatValueWrapper, so this branch runs.
					if(_tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMinLabel.Text is StringFormatValueWrapper)
					{
						// One entry for the single format argument: the value's text, or an empty
						// string when MinProcedureValue has no value. The list is serialized into
						// the data-sentencevalues attribute.
						List<object> generatedObsoleteSentenceArgs0 = new List<object>{
								new { StringVal = string.Empty, Val = Model.MinProcedureValue.HasValue ? Model.MinProcedureValue.Value.ToString() : String.Empty }
							};
						_tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMinLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(generatedObsoleteSentenceArgs0);
					}
					AddViewElementInstance("MoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCellMoreAuctionSettingsValuesChangeDefaultLimitsMinLabel", _tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMinLabel);
				}
			}
			
			/// <summary>
			/// Builds the maximum row once; its visibility is a delegate over
			/// MaximumPercentage.IsVisible, so it is evaluated when read rather than now.
			/// </summary>
			public virtual void InitializeMoreAuctionSettingsValuesChangeLimitsMaxRowElement()
			{
				if(_trMoreAuctionSettingsValuesChangeLimitsMaxRow == null)
				{
					_trMoreAuctionSettingsValuesChangeLimitsMaxRow = new MVCViewTableRow{
							Controller=this,
							Id="trMoreAuctionSettingsValuesChangeLimitsMaxRow",
							IsVisible = new DelegateValueWrapper<bool?>(() => Model.Auction.Value.MaximumPercentage.IsVisible),
							ParentElement = _tblAuctionSettingsTable,
							Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
						};
					// Each cell is initialized and then added, giving Cells the order label,
					// field, default label.
					InitializeMoreAuctionSettingsValuesChangeLimitsMaxLabelCellElement();
					_trMoreAuctionSettingsValuesChangeLimitsMaxRow.Cells.Add(_tdMoreAuctionSettingsValuesChangeLimitsMaxLabelCell);
					InitializeMoreAuctionSettingsValuesChangeLimitsMaxFieldCellElement();
					_trMoreAuctionSettingsValuesChangeLimitsMaxRow.Cells.Add(_tdMoreAuctionSettingsValuesChangeLimitsMaxFieldCell);
					InitializeMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellElement();
					_trMoreAuctionSettingsValuesChangeLimitsMaxRow.Cells.Add(_tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell);
					AddViewElementInstance("MoreAuctionSettingsValuesChangeLimitsMaxRow", _trMoreAuctionSettingsValuesChangeLimitsMaxRow);
				}
			}
			
			/// <summary>
			/// Assigns the cell before initializing its label so the label's ParentElement refers
			/// to this cell.
			/// </summary>
			public virtual void InitializeMoreAuctionSettingsValuesChangeLimitsMaxLabelCellElement()
			{
				if(_tdMoreAuctionSettingsValuesChangeLimitsMaxLabelCell == null)
				{
					_tdMoreAuctionSettingsValuesChangeLimitsMaxLabelCell = new MVCViewTableCell{
							Controller=this,
							Id="tdMoreAuctionSettingsValuesChangeLimitsMaxLabelCell",
							ParentElement = _trMoreAuctionSettingsValuesChangeLimitsMaxRow,
							ChildElements = new MVCViewElementCollection<MVCViewElement>()
					};
					InitializeMaximumDifferencesForEachSubmiGenElement();
					// Adds the label field as it stands after its initializer, which sets it if it
					// was null.
					_tdMoreAuctionSettingsValuesChangeLimitsMaxLabelCell.ChildElements.Add(_lblMaximumDifferencesForEachSubmiGen);
					AddViewElementInstance("MoreAuctionSettingsValuesChangeLimitsMaxLabelCell", _tdMoreAuctionSettingsValuesChangeLimitsMaxLabelCell);
				}
			}
			
			/// <summary>
			/// Creates the maximum-difference label once, bound to the maximum numeric box by Id.
			/// </summary>
			public virtual void InitializeMaximumDifferencesForEachSubmiGenElement()
			{
				if(_lblMaximumDifferencesForEachSubmiGen == null)
				{
					// One wrapper instance supplies the help text, title and text.
					StringValueWrapper generatedObsoleteVariable2 = new StringValueWrapper("Maximum differences for each submisson of auction during each one auction round");
					_lblMaximumDifferencesForEachSubmiGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblMaximumDifferencesForEachSubmiGen"){
							Controller=this,
							Id="lblMaximumDifferencesForEachSubmiGen",
							CssClass = "Label",
							ParentElement = _tdMoreAuctionSettingsValuesChangeLimitsMaxLabelCell,
							HelpText = generatedObsoleteVariable2,
							Title = generatedObsoleteVariable2,
							Text = generatedObsoleteVariable2,
							AssociatedElementId = "nbxMoreAuctionSettingsValuesChangeLimitsMaxField"
						};
					if(_lblMaximumDifferencesForEachSubmiGen.Text is StringFormatValueWrapper)
					{
						List<object> generatedObsoleteSentenceArgs1 = new List<object>();
						var generatedObsoleteVariable3 = _lblMaximumDifferencesForEachSubmiGen.Text as StringFormatValueWrapper;
						// Each format value becomes an entry in the sentence-values list, with an
						// empty string for values that have none.
						foreach(var val in generatedObsoleteVariable3.Values)
						{
							generatedObsoleteSentenceArgs1.Add(new { StringVal = string.Empty, Val = val.HasValue ? val.Value : String.Empty});
						}
						_lblMaximumDifferencesForEachSubmiGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(generatedObsoleteSentenceArgs1);
					}
					// Registered only on creation, under a key different from the label's Id.
					AddViewElementInstance("MaximumDifferencesForEachSubmiGen", _lblMaximumDifferencesForEachSubmiGen);
				}
			}
			
		} 

} 
