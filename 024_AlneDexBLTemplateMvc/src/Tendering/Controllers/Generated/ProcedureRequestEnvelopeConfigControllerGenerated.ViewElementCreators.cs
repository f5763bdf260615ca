/*
 * Builds the view-element tree for the content list of one envelope row. The chain runs row, then
 * cell, then grid. The grid defines three header columns and a row-creator delegate. For each
 * content item, that delegate builds a row with a checkbox cell and two cells whose content comes
 * from the type-span and document-span initializers. Every element Id is composed from the
 * envelope row index and, inside grid rows, the content row index. The envelope value node `item`
 * is passed down the whole chain, and enabled model nodes get a `NodeId` written back that names
 * the element showing them.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;

using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Controllers.Generated;
using Fenlalio.CommonLibrary.DocumentsManager.Services;

using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Fields;

using AlneDex.Mvc.Community.Helper;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureRequestEnvelopeConfigControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureRequestEnvelopeConfigModel>
	{
#region ViewElement creators
#region ContentListElement

/// <summary>
/// Builds the content-region row of the envelope at `rowIdxEnvelopes`. The Id embeds that index, so
/// index 2 gives
/// "tblEnvelopeItem_2_trRow2_tdCell1_tblEnvelopeContent_trRow3_tdCell1_tblContentRegion_trContentRow".
/// </summary>
public virtual MVCViewTableRow InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1ContentRegionContentRowElement(MVCViewElement parent, ProcedureRequestEnvelopeModelValueNode item, Int32 rowIdxEnvelopes)
{
                MVCViewTableRow result = new MVCViewTableRow  (null)
                {
                Controller = this,
                Id = String.Format("tblEnvelopeItem_{0}_trRow2_tdCell1_tblEnvelopeContent_trRow3_tdCell1_tblContentRegion_trContentRow", rowIdxEnvelopes),
                ParentElement = parent
            };
            
            
            // The collection must exist before the child cell is added; the row holds exactly one
            // cell.
            result.Cells = new MVCViewTableCellCollection ();
            {
                // The row is passed as `parent` so the cell's `ParentElement` points back to it.
                MVCViewTableCell childElement = InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1ContentRegionContentRowCell1Element(result, item, rowIdxEnvelopes);
                result.Cells.Add(childElement);
            }            

            return result;
}
#endregion

#region ContentListElement

/// <summary>
/// The cell Id is the row Id with "_tdCell1" appended, so both stay keyed by the same envelope
/// index.
/// </summary>
public virtual MVCViewTableCell InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1ContentRegionContentRowCell1Element(MVCViewElement parent, ProcedureRequestEnvelopeModelValueNode item, Int32 rowIdxEnvelopes)
{
                MVCViewTableCell result = new MVCViewTableCell (null)
                {
                Controller = this,
                Id = String.Format("tblEnvelopeItem_{0}_trRow2_tdCell1_tblEnvelopeContent_trRow3_tdCell1_tblContentRegion_trContentRow_tdCell1", rowIdxEnvelopes),
                ParentElement = parent
            };
            
               
            // Holds a single child, the content-list grid.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            {
                MVCViewGrid childElement = InitializeContentListElement(result, item, rowIdxEnvelopes);
                result.ChildElements.Add(childElement);
            }             
                
            return result;
}
#endregion

#region ContentListElement

/// <summary>
/// Builds the selectable grid for one envelope's content items. `ValueNode` is a lambda, so
/// `item.Value.Content` is read whenever it is evaluated. `RowCreator`, in contrast, takes
/// `item.Value.Content` immediately while this method runs.
/// </summary>
public virtual MVCViewGrid InitializeContentListElement(MVCViewElement parent, ProcedureRequestEnvelopeModelValueNode item, Int32 rowIdxEnvelopes)
{
                // One empty-string wrapper is shared as `HelpText` and `Title` by the grid and by
                // every row checkbox built below.
                StringValueWrapper defaultTooltipValueWrapper = new StringValueWrapper(string.Empty);
                MVCViewGrid result = new MVCViewGrid("BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.grdContentList@")
                {
                Controller = this,
                Id = String.Format("grdContentList_{0}", rowIdxEnvelopes),
                ValueNode = ()=>((ProcedureRequestEnvelopeModelValueNode)item).Value.Content,
                ParentElement = parent,
                HelpText = defaultTooltipValueWrapper,
                Title = defaultTooltipValueWrapper
            };
            
             				 result.TableCssClass = "FenlalioGrid";
				 // Selection is multi-row; each row reports its selected state from the item's
				 // `IsChecked` through `IsSelected` further down.
				 result.IsSelectable = true;
				 result.IsMultiSelection = true;

            
            
            {
                // The checkbox column header has empty text and no ordering. Like the other
                // headers, its Id is the grid Id plus a suffix, e.g. "grdContentList_2_thCheck".
                MVCViewGridHeaderColumn headerColumnCheck = new MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id = String.Format("grdContentList_{0}", rowIdxEnvelopes) + "_" +"thCheck",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy =  false,                    
                    Width =  new Unit("5%")
                };
                
                result.HeaderColumns.Add(headerColumnCheck);
            }            


            
            {
                // The type column header text is the literal "Content Type"; ordering is off, as
                // for every header here.
                MVCViewGridHeaderColumn contextMenuColumnHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.tdTypeColP2Gen@@")
                {
                    Id = String.Format("grdContentList_{0}", rowIdxEnvelopes) + "_" +"thTypeCol",
                    Text = new StringValueWrapper("Content Type"),
                    DisplayOrderBy =  false,                    
                    Width =  new Unit("50%")
                };
                
                result.HeaderColumns.Add(contextMenuColumnHeader);
            }                     
            
            
            {
                // The restriction column header text is the literal "Restricted to..."; its cells
                // show the document span, when visible.
                MVCViewGridHeaderColumn contextMenuColumnHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.tdRestrictionColP2Gen@@")
                {
                    Id = String.Format("grdContentList_{0}", rowIdxEnvelopes) + "_" +"thRestrictionCol",
                    Text = new StringValueWrapper("Restricted to..."),
                    DisplayOrderBy =  false,                    
                    Width =  new Unit("50%")
                };
                
                result.HeaderColumns.Add(contextMenuColumnHeader);
            }                                  
            
            

            
			// Called with a content item node and its row index. It builds the row Id
			// "grdContentList_{0}_tblContentListRow_{1}", so envelope 1, item 3 gives
			// "grdContentList_1_tblContentListRow_3". Every cell Id in the row appends a suffix to
			// that Id.
			MVCViewGridRowCreator<ProcedureRequestEnvelopeContentModelValueNode> gridRowCreator0 = new MVCViewGridRowCreator<ProcedureRequestEnvelopeContentModelValueNode>((contentListItem, contentListItemRowIdx)=>{
                MVCViewTableRow viewElement = new MVCViewTableRow (null)
                                                {
                                                    Controller = this,
                                                    Id = String.Format("grdContentList_{0}_tblContentListRow_{1}", rowIdxEnvelopes, contentListItemRowIdx),
                                                    ValueNode = ()=>(ProcedureRequestEnvelopeContentModelValueNode)contentListItem,
                                                    ParentElement = result
                                                };

                    // Cells are added in the same order as the header columns: check, type,
                    // restriction.
                    viewElement.Cells = new MVCViewTableCellCollection();
                    
                    
                    {
						// The rule always returns true, so the check cell is always enabled. It is
						// still evaluated on each read of `IsEnabled`, with fresh arguments
						// carrying the current context id.
						Rule checkEnabled0 = (args) => true;
						
						
						// The variable is assigned null first because the `ContentCreator` lambda
						// captures it. C# rejects capturing an unassigned local. When the lambda
						// later runs, the variable already holds the finished cell.
						MVCViewTableCell gridHeaderColumnCell = null;
						gridHeaderColumnCell = new MVCViewTableCell(null)
						{
							Controller = this,
							Id = String.Format("grdContentList_{0}_tblContentListRow_{1}", rowIdxEnvelopes, contentListItemRowIdx) + "_" +"tdCheck",
                            Width = new Unit("5%"),
                            IsEnabled = new DelegateValueWrapper<Boolean?>(()=>new Boolean?(checkEnabled0(new RuleValidationArgs(new MVCViewElementNodeIdentifier(viewElement)){Controller = this,ContextId = ContextProvider.GetContextId()}))),
							ContentCreator = ()=>{
		                        // The checkbox binding comes from
		                        // `CreateValueBindingForComparingIdValue`, using the item's `Id`
		                        // and `IdRef.Value` selectors, with `CompareValue` true. The group
		                        // name depends only on the content row index. Rows 0 and 1 get
		                        // "isChecked0" and "isChecked1", and grids of different envelopes
		                        // reuse the same names.
		                        MVCViewInputRadioCheckBox inputCheckBoxElement = new MVCViewInputRadioCheckBox(null)
		                        {
		                            ParentElement = gridHeaderColumnCell,
		                                    Id = String.Format("grdContentList_{0}_tblContentListRow_{1}", rowIdxEnvelopes, contentListItemRowIdx) + "_" +"chkCheck",
		                            Controller = this, 
		                            BindingType = null,
                                    HelpText = defaultTooltipValueWrapper,
				                    Title = defaultTooltipValueWrapper,                            
                            
                            ValueBinding = this.CreateValueBindingForComparingIdValue<ProcedureRequestEnvelopeContentModelValueNode, Int32?>(contentListItem, x=>x.Id, x=>x.IdRef.Value),
							RadioCheckBoxGroup = "isChecked"+contentListItemRowIdx,
							CompareValue = true,
                                    ViewElementClickedJavascriptExpression = new StringValueWrapper(""),
							ValidationRules = new MVCSimplifiedValidationRulesCollection
							{
							},
							ContainerValidationRules = new MVCSimplifiedValidationRulesCollection
							{
							},
                            
							Enabled = new DelegateValueWrapper<Boolean?>(
                                args =>
                                {
                                    // `Result` is filled only when nothing has set it yet, so a
                                    // value already present in `args` wins over the rule. This
                                    // rule is evaluated against the cell, whereas the cell's
                                    // `IsEnabled` uses the row.
                                    if (args.Result == null)
                                        args.Result = checkEnabled0(new RuleValidationArgs(new MVCViewElementNodeIdentifier(gridHeaderColumnCell)) {Controller = this, ContextId = ContextProvider.GetContextId()});
                                }
                            )                        
							
							};
		                
		                // The checkbox is wrapped in a label whose `For` targets it, and the
		                // label, not the bare checkbox, becomes the cell content.
		                MVCViewLabel label = new MVCViewLabel(inputCheckBoxElement)
		                {
			               For = inputCheckBoxElement
		                };

		                label.ViewElements = new MVCViewElementCollection<MVCViewElement> {inputCheckBoxElement};
		                return label;
                    }
			    };
                
                viewElement.Cells.Add(gridHeaderColumnCell);
            }
                    
                    
                    {
                    	// The same always-true rule keeps the type cell enabled.
                    	Rule checkEnabled = (args) => true;
            
                        MVCViewTableCell gridContextMenuCell = null;
                        gridContextMenuCell = new MVCViewTableCell (null)
                                        							{
                                        								Controller = this,
                                        								Id = String.Format("grdContentList_{0}_tblContentListRow_{1}", rowIdxEnvelopes, contentListItemRowIdx) + "_" +"tdTypeColP2Gen",
				Width = new Unit("50%"),
				IsEnabled = new DelegateValueWrapper<Boolean?>(()=>new Boolean?(checkEnabled(new RuleValidationArgs(new MVCViewElementNodeIdentifier(viewElement)){Controller = this,ContextId = ContextProvider.GetContextId()}))),
				ContentCreator = ()=>{
                                            // The type span receives both row indexes and the
                                            // envelope node. Resetting `ParentElement` keeps the
                                            // link to this cell even when an override of the
                                            // virtual initializer returns an element with another
                                            // parent.
                                            MVCViewElement contextMenuColumnElement = this.InitializeTypeColP2GenTypeElement(gridContextMenuCell, contentListItem, contentListItemRowIdx, item, rowIdxEnvelopes);
                                            contextMenuColumnElement.ParentElement = gridContextMenuCell;

                                            return contextMenuColumnElement;
                                        }
			};
                        
                        viewElement.Cells.Add(gridContextMenuCell);
                    }                        
                    
                    
                    {
                    	// The same always-true rule keeps the restriction cell enabled.
                    	Rule checkEnabled = (args) => true;
            
                        MVCViewTableCell gridContextMenuCell = null;
                        gridContextMenuCell = new MVCViewTableCell (null)
                                        							{
                                        								Controller = this,
                                        								Id = String.Format("grdContentList_{0}_tblContentListRow_{1}", rowIdxEnvelopes, contentListItemRowIdx) + "_" +"tdRestrictionColP2Gen",
				Width = new Unit("50%"),
				IsEnabled = new DelegateValueWrapper<Boolean?>(()=>new Boolean?(checkEnabled(new RuleValidationArgs(new MVCViewElementNodeIdentifier(viewElement)){Controller = this,ContextId = ContextProvider.GetContextId()}))),
				ContentCreator = ()=>{
                                            // The document span is created only when this content
                                            // delegate runs; its own `IsVisible` decides whether
                                            // it shows.
                                            MVCViewElement contextMenuColumnElement = this.InitializeDocument0GenElement(gridContextMenuCell, contentListItem, contentListItemRowIdx, item, rowIdxEnvelopes);
                                            contextMenuColumnElement.ParentElement = gridContextMenuCell;

                                            return contextMenuColumnElement;
                                        }
			};
                        
                        viewElement.Cells.Add(gridContextMenuCell);
                    }                        
                    
                    
             

				// `IsSelected` reads `IsChecked` on each call, and a null `IsChecked` counts as
				// not selected. `IsDefault` is always false.
				viewElement.IsSelected = new Func<bool>(()=>(contentListItem).Value.IsChecked??false);
				viewElement.IsDefault = new Func<bool>(()=>false);
                
                return viewElement;
            });
            
            // Pairs the envelope's content collection with the delegate above; the delegate
            // supplies the row index it receives.
            result.RowCreator =new MVCViewGridCollectionValueNodeRowsCreator<ProcedureRequestEnvelopeContentModelValueNode, ProcedureRequestEnvelopeContentModel>(item.Value.Content, gridRowCreator0);
            
            // The content node is linked to the grid only when the envelope has a value, its
            // `Content` is non-null and `Content.IsEnabled` is true. The identifier's name equals
            // the grid Id, e.g. "grdContentList_2".
            if ((item as ProcedureRequestEnvelopeModelValueNode).HasValue && (item as ProcedureRequestEnvelopeModelValueNode).Value.Content != null && (item as ProcedureRequestEnvelopeModelValueNode).Value.Content.IsEnabled == true)
            {
                MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier((item as ProcedureRequestEnvelopeModelValueNode).Value.Content);
                elementNodeIdentifier.Name = String.Format("grdContentList_{0}", rowIdxEnvelopes);
                (item as ProcedureRequestEnvelopeModelValueNode).Value.Content.NodeId = elementNodeIdentifier;
            }
            
            return result;
}
#endregion

#region TypeColP2GenElement

/// <summary>
/// Builds the span that shows one content item's type. The span key is the fixed prefix plus
/// `Type.Value.ToString()`. `Type.Value` is read here unconditionally, before any `HasValue` check
/// below.
/// </summary>
public virtual MVCViewSpan InitializeTypeColP2GenTypeElement(MVCViewElement typeColColumn, ProcedureRequestEnvelopeContentModelValueNode contentListItem, Int32 rowIdxContentList, ProcedureRequestEnvelopeModelValueNode item, Int32 rowIdxEnvelopes)
{
                                                                
                // Called on every row build; it registers the screen code the type key is drawn
                // from.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ProcedureRequestEnvelopeContentType");                
                MVCViewSpan result = new MVCViewSpan("Marketplace.Tendering.ProcedureRequestEnvelopeContentType." + ((ProcedureRequestEnvelopeContentModelValueNode)contentListItem).Value.Type.Value.ToString())
                {
                    Controller = this,
                    Id = String.Format("tdTypeColP2Gen_{0}_spnType_{1}", rowIdxEnvelopes,  rowIdxContentList),
                    ValueNode = ()=>{return ((ProcedureRequestEnvelopeContentModelValueNode)contentListItem).Value.Type;},
                    ParentElement = typeColColumn,
                };
                
                // `Text` is the `Type` wrapper itself, cast to `IValueWrapper<String>`, when the
                // item and its `Type` both have values. Otherwise `Text` is null and the type
                // check below fails.
                result.Text = (IValueWrapper<String>)((contentListItem as ProcedureRequestEnvelopeContentModelValueNode).HasValue && (contentListItem as ProcedureRequestEnvelopeContentModelValueNode).Value.Type.HasValue?(contentListItem as ProcedureRequestEnvelopeContentModelValueNode).Value.Type:null);
				
				
				
             // When the text is a format wrapper, each format value becomes an entry with an empty
             // `InitialValue`. A value without `HasValue` becomes "". Two values "a" and missing
             // give [{InitialValue:"",Value:"a"},{InitialValue:"",Value:""}] in
             // `data-sentencevalues`.
             if (result.Text is StringFormatValueWrapper)
             {                 
                List<object> valueWrappersData = new List<object>();
                
                StringFormatValueWrapper format = (StringFormatValueWrapper)result.Text;
                foreach (var value in format.Values)
                    valueWrappersData.Add(new {InitialValue = "", Value = ((IValueWrapper)value).HasValue? value.Value:""});
                
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueWrappersData);
             }

				
				            // The `Type` node gets a `NodeId` only when the item has a value and
				            // `Type` is non-null and enabled. Its name matches the span Id, e.g.
				            // "tdTypeColP2Gen_1_spnType_3".
				            if ((contentListItem as ProcedureRequestEnvelopeContentModelValueNode).HasValue && (contentListItem as ProcedureRequestEnvelopeContentModelValueNode).Value.Type != null && (contentListItem as ProcedureRequestEnvelopeContentModelValueNode).Value.Type.IsEnabled == true)
            {
                MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier((contentListItem as ProcedureRequestEnvelopeContentModelValueNode).Value.Type);
                elementNodeIdentifier.Name = String.Format("tdTypeColP2Gen_{0}_spnType_{1}", rowIdxEnvelopes, rowIdxContentList);
                (contentListItem as ProcedureRequestEnvelopeContentModelValueNode).Value.Type.NodeId = elementNodeIdentifier;
            }
            

            return result;
}
#endregion

#region RestrictionColColumnElement

/// <summary>
/// Builds the span showing "Document: {0}" filled with the item's `DocumentIdentifier`. It is
/// visible only when the identifier has a value that is not "". An identifier "D-17" shows
/// "Document: D-17", while a missing or empty one hides the span.
/// </summary>
public virtual MVCViewSpan InitializeDocument0GenElement(MVCViewElement restrictionColColumn, ProcedureRequestEnvelopeContentModelValueNode contentListItem, Int32 rowIdxContentList, ProcedureRequestEnvelopeModelValueNode item, Int32 rowIdxEnvelopes)
{                        
                        // This wrapper serves as tooltip and title; `Text` below gets a second
                        // wrapper with the same format and value.
                        StringFormatValueWrapper documentValueWrapper = new StringFormatValueWrapper
                    {
                        FormatString = new StringValueWrapper("Document: {0}"),
                        Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[] { ((ProcedureRequestEnvelopeContentModelValueNode)contentListItem).Value.DocumentIdentifier })
                    };
				// The Id carries both indexes, so envelope 0, item 4 gives "spnDocument0Gen_0_4".
				MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.spnDocument0Gen@@")
                {
                    Controller = this,
                    Id = String.Format("spnDocument0Gen_{0}_{1}", rowIdxEnvelopes, rowIdxContentList),
				IsVisible = new DelegateValueWrapper<Boolean?>(()=>((ProcedureRequestEnvelopeContentModelValueNode)contentListItem).Value.DocumentIdentifier.HasValue && !object.Equals(((ProcedureRequestEnvelopeContentModelValueNode)contentListItem).Value.DocumentIdentifier.Value, (String)"")),
                    ParentElement = restrictionColColumn,
                    HelpText = documentValueWrapper,
				    Title = documentValueWrapper,
                };
                
                // `Text` is always assigned a `StringFormatValueWrapper`, so the type check that
                // follows always passes here.
                result.Text = new StringFormatValueWrapper
                    {
                        FormatString = new StringValueWrapper("Document: {0}"),
                        Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[] { ((ProcedureRequestEnvelopeContentModelValueNode)contentListItem).Value.DocumentIdentifier })
                    };
				
				
             if (result.Text is StringFormatValueWrapper)
             {                 
                // There is exactly one entry, with the identifier's string value, or
                // `String.Empty` when it has none.
                List<object> valueWrappersData = new List<object>{ new {InitialValue = "", Value = ((ProcedureRequestEnvelopeContentModelValueNode)contentListItem).Value.DocumentIdentifier.HasValue?((ProcedureRequestEnvelopeContentModelValueNode)contentListItem).Value.DocumentIdentifier.Value.ToString():String.Empty}, }; 
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueWrappersData);
             }
                       
                
            // Unlike the type span, this method writes no `NodeId` back to the model.
            return result;
}
#endregion
#endregion
	}
}
