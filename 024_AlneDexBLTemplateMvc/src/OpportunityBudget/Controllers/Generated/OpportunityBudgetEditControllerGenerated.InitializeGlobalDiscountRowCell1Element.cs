/*
 * Builds on demand the view elements for the global discount row of a discounts table, and starts
 * the commercial discount row. Each Initialize method creates its element only while the backing
 * field is still null. It sets Controller and ParentElement, and for container cells it calls the
 * child's initializer before adding the child. A parent field such as _trGlobalDiscountRow or
 * _tblDiscountsMarginsTable is read as it stands when the child is built, so a still-null parent
 * leaves ParentElement null. The numeric box binds to
 * Model.CurrentOpportunityBudget.Value.GlobalDiscount, and the Apply button posts that box's value
 * by ajax to ApplyGlobalDiscount.
 */
namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common.ExceptionHandling;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.ReferenceData.Client.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	
	

	public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditModel>
	{
		public virtual void InitializeGlobalDiscountRowCell1Element()
		{
			// The null check makes repeated calls reuse the existing cell, so its child collection
			// is not rebuilt and the label is not added twice.
			if (this._trGlobalDiscountRowTdCell1 == null)
			{
				this._trGlobalDiscountRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trGlobalDiscountRow_tdCell1",
					CssClass = "Label",
					ParentElement = this._trGlobalDiscountRow
				};
				// The collection is created before the label initializer runs, and the cell field
				// is already assigned by then, so the label can take this cell as its
				// ParentElement.
				this._trGlobalDiscountRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeGlobalDiscountGenElement();
				this._trGlobalDiscountRowTdCell1.ChildElements.Add(this._lblGlobalDiscountGen);
			}
		}

		public virtual void InitializeGlobalDiscountGenElement()
		{
			if (this._lblGlobalDiscountGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				StringValueWrapper CAPTION_LBLGLOBALDISCOUNTGEN_TEXT = new StringValueWrapper("Global Discount");
				this._lblGlobalDiscountGen = new MVCViewLabel(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.lblGlobalDiscountGen")
				{
					Controller = this,
					Id = @"lblGlobalDiscountGen",
					ParentElement = this._trGlobalDiscountRowTdCell1,
					HelpText = CAPTION_LBLGLOBALDISCOUNTGEN_TEXT,
					Title = CAPTION_LBLGLOBALDISCOUNTGEN_TEXT,
					Text = CAPTION_LBLGLOBALDISCOUNTGEN_TEXT
				};
				// This runs only when Text is a format wrapper. Each format value becomes an entry
				// with an empty Key, and a value without content becomes an empty string. For
				// example, the values "10" and an empty wrapper give
				// [{Key:"",Value:"10"},{Key:"",Value:""}], which is serialized into the
				// data-sentencevalues attribute.
				if (this._lblGlobalDiscountGen.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper text = this._lblGlobalDiscountGen.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> value in text.Values)
					{
						values.Add(new {
							Key = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty,
						});
					}

					this._lblGlobalDiscountGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
					
				
			}
		}

		public virtual void InitializeGlobalDiscountRowCell2Element()
		{
			if (this._trGlobalDiscountRowTdCell2 == null)
			{
				this._trGlobalDiscountRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trGlobalDiscountRow_tdCell2",
					CssClass = "Field",
					ParentElement = this._trGlobalDiscountRow
				};
				this._trGlobalDiscountRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeGlobalDiscountValueElement();
				this._trGlobalDiscountRowTdCell2.ChildElements.Add(this._nbxGlobalDiscountValue);
			}
		}

		public virtual void InitializeGlobalDiscountValueElement()
		{
			if (this._nbxGlobalDiscountValue == null)
			{
				// The empty caption is used only for the help text and the title, because a
				// numeric box gets no Text.
				StringValueWrapper CAPTION_NBXGLOBALDISCOUNTVALUE_TEXT = new StringValueWrapper("");
				var control = new MvcViewNumericBox(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.nbxGlobalDiscountValue")
				{
					Controller = this,
					Id = @"nbxGlobalDiscountValue",
					Name = "nbxGlobalDiscountValue",
					ValueNode = () => Model.CurrentOpportunityBudget.Value.GlobalDiscount,
					ParentElement = this._trGlobalDiscountRowTdCell2,
					HelpText = CAPTION_NBXGLOBALDISCOUNTVALUE_TEXT,
					Title = CAPTION_NBXGLOBALDISCOUNTVALUE_TEXT
				};

				this._nbxGlobalDiscountValue = control;
				// The Percent mask sets how the box formats and accepts its number.
				this._nbxGlobalDiscountValue.MaskType = NumberDataMask.Percent;
                this._nbxGlobalDiscountValue.Value = this.Model.CurrentOpportunityBudget.Value.GlobalDiscount;
                // The minimum is copied only when the discount node exists and its MinValue is
                // present with a value. Otherwise the box keeps whatever MinValue it already had.
                if (Model.CurrentOpportunityBudget.Value.GlobalDiscount != null && Model.CurrentOpportunityBudget.Value.GlobalDiscount.MinValue != null && Model.CurrentOpportunityBudget.Value.GlobalDiscount.MinValue.HasValue)
				{
                    this._nbxGlobalDiscountValue.MinValue = Model.CurrentOpportunityBudget.Value.GlobalDiscount.MinValue;
                }
                // The same guard applies to the maximum, independently of the minimum, so one
                // bound can be set without the other.
                if (Model.CurrentOpportunityBudget.Value.GlobalDiscount != null && Model.CurrentOpportunityBudget.Value.GlobalDiscount.MaxValue != null && Model.CurrentOpportunityBudget.Value.GlobalDiscount.MaxValue.HasValue)
                {
                    this._nbxGlobalDiscountValue.MaxValue = Model.CurrentOpportunityBudget.Value.GlobalDiscount.MaxValue;
                }
				// The node identifier is attached only when a budget is present and the discount
				// is enabled. Its Name matches the box's Name, which links the model node to this
				// control.
				if (Model.CurrentOpportunityBudget.HasValue && Model.CurrentOpportunityBudget.Value.GlobalDiscount != null && Model.CurrentOpportunityBudget.Value.GlobalDiscount.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentOpportunityBudget.Value.GlobalDiscount)
					{
						Name = "nbxGlobalDiscountValue"
					};

					Model.CurrentOpportunityBudget.Value.GlobalDiscount.NodeId = nodeId;
				}
						
			}
		}

		public virtual void InitializeGlobalDiscountRowCell3Element()
		{
			if (this._trGlobalDiscountRowTdCell3 == null)
			{
				this._trGlobalDiscountRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trGlobalDiscountRow_tdCell3",
					CssClass = "Validation",
					ParentElement = this._trGlobalDiscountRow
				};
				this._trGlobalDiscountRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The button initializer runs before Add, so the button field is already set when
				// it is placed in the validation cell.
				this.InitializeApply1GenElement();
				this._trGlobalDiscountRowTdCell3.ChildElements.Add(this._btnApply1Gen);
			}
		}

		public virtual void InitializeApply1GenElement()
		{
			if (this._btnApply1Gen == null)
			{
				StringValueWrapper CAPTION_BTNAPPLY1GEN_TEXT = new StringValueWrapper("Apply");
				this._btnApply1Gen = new MVCViewButton(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.btnApply1Gen")
				{
					Controller = this,
					Id = @"btnApply1Gen",
					ParentElement = this._trGlobalDiscountRowTdCell3,
					HelpText = CAPTION_BTNAPPLY1GEN_TEXT,
					Title = CAPTION_BTNAPPLY1GEN_TEXT,
					Text = CAPTION_BTNAPPLY1GEN_TEXT
				};
				if (this._btnApply1Gen.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper text = this._btnApply1Gen.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> value in text.Values)
					{
						values.Add(new {
							Key = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty,
						});
					}

					this._btnApply1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
					


				// A click posts by ajax to the ApplyGlobalDiscount action of OpportunityBudgetEdit
				// in AREA_NAME, and the form is blocked while the request is pending.
				this._btnApply1Gen.OnClick.Add(new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "OpportunityBudgetEdit",
						ActionName = "ApplyGlobalDiscount",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new[]
						{
							new MVCViewArgument
							{
								// The single globalDiscount argument takes its value from the
								// numeric box form element, URI-encoded. Element is a lambda, so
								// it picks up whatever the field holds when the argument is
								// evaluated.
								Name = "globalDiscount",
								Value = new MVCViewFormElementArgumentValue
								{
									Element = () => _nbxGlobalDiscountValue,
									AddEncodeUri = true
								}
							}


						})
					});

					// The action key here matches the trigger's controller and action names, and
					// the base class receives the button along with it.
					base.GetServiceActionConfiguration(new[] {
						"OpportunityBudgetEdit.ApplyGlobalDiscount"
					}, this._btnApply1Gen);
			}
		}

		public virtual void InitializeComercialDiscountRowElement()
		{
			if (this._trComercialDiscountRow == null)
			{
				// The row's parent is the discounts and margins table field as it stands at this
				// moment.
				this._trComercialDiscountRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"trComercialDiscountRow",
					ParentElement = this._tblDiscountsMarginsTable
				};
				// The three cells are built and added in order: label, field, then validation.
				// Each initializer runs before its Add, so the row's cell order is fixed here.
				this._trComercialDiscountRow.Cells = new MVCViewTableCellCollection();
				this.InitializeComercialDiscountRowCell1Element();
				this._trComercialDiscountRow.Cells.Add(this._trComercialDiscountRowTdCell1);
				this.InitializeComercialDiscountRowCell2Element();
				this._trComercialDiscountRow.Cells.Add(this._trComercialDiscountRowTdCell2);
				this.InitializeComercialDiscountRowCell3Element();
				this._trComercialDiscountRow.Cells.Add(this._trComercialDiscountRowTdCell3);
			}
		}

		public virtual void InitializeComercialDiscountRowCell1Element()
		{
			if (this._trComercialDiscountRowTdCell1 == null)
			{
				// This cell follows the same pattern as the global discount label cell: a "Label"
				// cell whose parent is the commercial discount row.
				this._trComercialDiscountRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trComercialDiscountRow_tdCell1",
					CssClass = "Label",
					ParentElement = this._trComercialDiscountRow
				};
				this._trComercialDiscountRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeComercialDiscountGenElement();
				this._trComercialDiscountRowTdCell1.ChildElements.Add(this._lblComercialDiscountGen);
			}
		}
	}
}
