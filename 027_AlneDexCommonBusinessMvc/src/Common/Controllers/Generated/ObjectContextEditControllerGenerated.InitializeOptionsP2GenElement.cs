/*
 * Lazily builds part of the edit view's element tree: a drop-down bound to the object context
 * option, a validation cell, and a fourth table row whose single wide cell holds a div with one
 * generated input per report parameter. Each Initialize method creates its element only while its
 * backing field is null, so repeated calls reuse the first instance. Parent links read the
 * parent's field at creation time, so a parent must exist before its child. The row, cell and div
 * methods enforce this by setting their own field first and then calling the child's initializer.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    using AlneDex.CommonBusiness.Common.ExpressionProperties;
    using AlneDex.Services.Marketplace.Contracts.Common;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
    using AlneDex.CommonBusiness.Mvc.Common.Models;
    using AlneDex.CategorizationSystem.MetaModel.Common;
    using Fenlalio.CommonLibrary.Common.ExpressionProperties;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Common.ExtensionMethods;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.Translator.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common.Configuration.Parser;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.ReferenceData.Mvc.Client;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
	public abstract partial class ObjectContextEditControllerGenerated:CommonBusinessControllerBase<ObjectContextEditModel>
	{
		#region "Options for Element: P2Gen Element Type: SelectOne element type: drop down list"
		/// <summary>
		/// The select's ParentElement takes whatever the row 3, cell 2 field holds at the moment of
		/// this call, so that cell should be created first or the link stays null.
		/// </summary>
		public virtual void InitializeOptionsP2GenElement()
		{
			if(_selOptionsP2Gen == null)
			{
				// One wrapper object serves as both the help text and the title of the select.
				var selOptionsP2GenHelpText = new StringValueWrapper(@"");
				_selOptionsP2Gen = new MVCViewSelect("CommonBusiness.Common.ObjectContextEdit.selOptionsP2Gen")
									 {
										Controller = this,
										Id= "selOptionsP2Gen",
										Name = "selOptionsP2Gen",
										ValueNode = ()=>Model.MetaObjectContext.Value.MetaObjectContextOption,
										ParentElement =_fdsFieldSetP2GenTblTab2TrRow3TdCell2, 
										HelpText= selOptionsP2GenHelpText, 
										Title = selOptionsP2GenHelpText,
										LoadMSDropdownScript = false, 
										DropDownOrientation = MVCViewEnumDropDownOrientation.Automatic,
										
										ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<MetaObjectContextOptionValueNode, MetaObjectContextOptionDataContract?>(Model.MetaObjectContextOptions, (itemOptions)=>
										{
											// Each enum value yields one option. The screen code
											// and Text use the member's name, and Value uses its
											// integer, so a member whose integer is 2 posts back
											// as "2". Selected is true only when the model option
											// has a value equal to this item, so a null option
											// leaves nothing preselected.
											return new MVCViewOption("CommonLibrary.Common.MetaObjectContextOption." +( itemOptions.Value).ToString())
													{
														Text= new StringValueWrapper( (itemOptions.Value).ToString()),
														Value= new StringValueWrapper(( (int)itemOptions.Value).ToString()),
														Selected = Model.MetaObjectContext.Value.MetaObjectContextOption.HasValue && Model.MetaObjectContext.Value.MetaObjectContextOption.Value.Equals(itemOptions.Value)
													};
                                        }
                                    )
                                };
                
				// AddIfNew keeps the code in the list once, even if several initializers register
				// the same code.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MetaObjectContextOption");
				
				// The node identifier is attached only when the context exists, the option node is
				// present and the node is enabled. Otherwise the node keeps whatever NodeId it
				// already had.
				if(Model.MetaObjectContext.HasValue && !Object.ReferenceEquals(Model.MetaObjectContext.Value.MetaObjectContextOption,null)
					&& Model.MetaObjectContext.Value.MetaObjectContextOption.IsEnabled)
				{
					// This links the model node to the element named selOptionsP2Gen, so the node
					// can be tied to this drop-down.
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.MetaObjectContext.Value.MetaObjectContextOption);
					nodeIdentifier.Name = "selOptionsP2Gen";
					Model.MetaObjectContext.Value.MetaObjectContextOption.NodeId = nodeIdentifier;
				}
			}

		}
		#endregion "options for element"
		#region "Cell 3"
		public virtual void InitializeFieldSetP2GenTab2Row3Cell3Element()
		{
			if(_fdsFieldSetP2GenTblTab2TrRow3TdCell3 == null)
			{
				_fdsFieldSetP2GenTblTab2TrRow3TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id= "fdsFieldSetP2Gen_tblTab2_trRow3_tdCell3",
					CssClass = "Validation",
					ParentElement =_fdsFieldSetP2GenTblTab2TrRow3
				};
			}
			
		}
		#endregion
		#region "row 4 child element"
		public virtual void InitializeFieldSetP2GenTab2Row4Element()
		{
			if(_fdsFieldSetP2GenTblTab2TrRow4 == null)
			{
				_fdsFieldSetP2GenTblTab2TrRow4 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id= "fdsFieldSetP2Gen_tblTab2_trRow4",
					ParentElement =_fdsFieldSetP2GenTblTab2
				};
				// The Cells collection must exist before Add below, or that call would have
				// nothing to add to.
				_fdsFieldSetP2GenTblTab2TrRow4.Cells = new MVCViewTableCellCollection();
				
				// The cell is built after the row field is assigned, so the cell's ParentElement
				// points at this row rather than null. The cell is also built before Add, so a
				// real element is added.
				InitializeFieldSetP2GenTab2Row4Cell1Element();
				_fdsFieldSetP2GenTblTab2TrRow4.Cells.Add(_fdsFieldSetP2GenTblTab2TrRow4TdCell1);
				
			}
			
		}
		#region "Cell 1"
		public virtual void InitializeFieldSetP2GenTab2Row4Cell1Element()
		{
			if(_fdsFieldSetP2GenTblTab2TrRow4TdCell1 == null)
			{
				// A ColumnSpan of 3 lets this single cell cover the width of rows that have three
				// cells.
				_fdsFieldSetP2GenTblTab2TrRow4TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id= "fdsFieldSetP2Gen_tblTab2_trRow4_tdCell1",
					CssClass = "Label",
					ParentElement =_fdsFieldSetP2GenTblTab2TrRow4,
					ColumnSpan = new IntValueWrapper(3)
				};
				_fdsFieldSetP2GenTblTab2TrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The same ordering applies here: the cell field is set first, so the div's
				// ParentElement is this cell.
				InitializeValueDynamicElement();
				_fdsFieldSetP2GenTblTab2TrRow4TdCell1.ChildElements.Add(_dnvValueDynamic);
        		_fdsFieldSetP2GenTblTab2TrRow4TdCell1.ColumnSpan = new IntValueWrapper(3);
				
			}
			
		}
		#endregion
		#endregion
		#region "ValueDynamic Element"
		public virtual void InitializeValueDynamicElement()
		{
			if(_dnvValueDynamic == null)
			{
				_dnvValueDynamic = new MVCViewDiv(null)
				{
					Controller = this,
					Id= "dnvValueDynamic",
					ParentElement =_fdsFieldSetP2GenTblTab2TrRow4TdCell1
				};
				_dnvValueDynamic.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The creator walks Model.ValueParameters and passes each node with its position.
				// Ids therefore run ValueDynamic0, ValueDynamic1 and so on, in parameter order,
				// and an empty collection leaves the div with no children.
				_dnvValueDynamic.ChildElements.AddRange(new MVCViewViewElementDynamicValueNodeCreator<ReportParameterModelValueNode, ReportParameterModel>(Model.ValueParameters,
				(item, index)=> 
				{
					// The parameter's Type decides which kind of input the factory returns.
					var element = ViewElementBaseFactory.CreateElementBasedOnType(item.Value.Type);
					element.Id = "ValueDynamic"+index;
					element.Value = item.Value.Value;
					element.Label = item.Value.Prompt;
					// The node identifier uses the element id as its Name and the parameter's Name
					// as its label.
					var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value)
						{
							Name = element.Id,
							Label = new StringValueWrapper((string)item.Value.Name)
						};
					item.Value.NodeId = nodeIdentifier;
					// The validator is built from IsRequired and Prompt, so a required parameter
					// gets required-value checking labelled with its prompt.
					item.Value.Value.Validator = ViewElementValidatorFactory.GetNodeValidator(item.Value.IsRequired, null, item.Value.Prompt);
					// Permitted-value options are built only when PermittedValues exists and has
					// at least one child; otherwise null is passed and the element gets no option
					// list. For multi-selection, the stored value is split on commas, so "A,C"
					// selects permitted values A and C but not B. For single selection, the whole
					// stored string must equal the option value. The final argument names the
					// refresh action for this dynamic view.
					return element.GetElement(this, "MainFormMetaUserEventRaiser", _dnvValueDynamic.ContextKey, () => item.Value.Value,"_dnvValueDynamic", item.Value.IsMultiSelection, null, item.Value.IsRequired, item.Value.PermittedValues != null && item.Value.PermittedValues.ChildNodesCount > 0 
                                                                                                                ? new MVCViewOptionValueNodeCollectionCreator<ParameterModelValueNode, ParameterModel>(item.Value.PermittedValues, 
                                                                                                                    new MVCViewOptionValueNodeCreator<ParameterModelValueNode, ParameterModel>((itemChild)=>new MVCViewOption(null)
                                                                                                                        {
                                                                                                                            Text = itemChild.Value.Name,
                                                                                                                            Value = itemChild.Value.Value,
                                                                                                                            Selected = (item.Value.IsMultiSelection.Value.GetValueOrDefault(false) ? item.Value.Value.HasValue && item.Value.Value.Value.Split(',').Contains(itemChild.Value.Value.Value) : item.Value.Value.HasValue && item.Value.Value.Value.Equals(itemChild.Value.Value.Value))
                                                                                                                        })) : null,
                                                                                                                        null, null, null, null, null, null,
                                                                                                                        "MainFormRefreshDynamicViewValueDynamic");
				}).CreateElements());
				
			}
			
		}
		#endregion
	}
}
