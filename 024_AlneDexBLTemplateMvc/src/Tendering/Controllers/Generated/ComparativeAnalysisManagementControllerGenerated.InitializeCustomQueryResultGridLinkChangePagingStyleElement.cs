/*
 * Builds, on demand, the view elements for managing comparative analyses: a link in the custom
 * query result grid whose click posts the current search and paging state to the ChangePagingStyle
 * action, plus a separator row and a bottom row of nested table elements. Each Initialize method
 * builds its element only while its backing field is null, sets Controller, Id and ParentElement,
 * and stores the result in a field shared across the partial class. Container methods create their
 * child collection, call the child's Initialize method, and then add the child from its field. A
 * parent's field is assigned before its child's method runs, so the child can read that field as
 * its ParentElement.
 */
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters.Authentication;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class that represents the controller for the view that manages comparative analyses.
    /// </summary>
    /// <remarks>
    /// This class is generated based on the model.
    /// It provides properties for all view elements of the view, such as buttons, text box and search results grid.
    /// Custom behaviour like filling options of dropdown lists and such or validating should go in a custom controller <see cref="ComparativeAnalysisManagementController"/>,
    /// which should be checked, maintained and updated after each generation.
    /// </remarks>
    public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeAnalysisManagementModel>
    {
        /// <summary>
        /// Method that creates element for the hyperlink that changes paging style and sets elements properties.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null guard makes the method idempotent: a second call keeps the existing link
            // and its arguments, so later changes to the model only reach the link if the field is
            // cleared first.
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                var tmpText = new StringValueWrapper( "Change paging style" );
				// ParentElement is read from _grdCustomQueryResultGrid now, so the grid field
				// should be built before this method runs, or the link gets a null parent.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink( "BusinessLine.Tendering.ComparativeAnalysisManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle" )
                {
                Controller = this, 
                Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", 
                IsVisible = new DelegateValueWrapper<bool?>(
                    () => true
                    ),
				ParentElement = _grdCustomQueryResultGrid,
				HelpText = tmpText,
				Title = tmpText,
				Text = tmpText,
				
				OpenInNewWindow = new DelegateValueWrapper<bool>(
					() => false
					)
                };

                // On click the link posts by AJAX and blocks the form while the request runs. The
                // StringValueWrapper arguments are fixed strings taken from the model at this
                // point, such as a PageNumber of 3 sent as "3". The
                // MVCViewFormElementArgumentValue arguments hold lambdas that read the form
                // element fields only when they run, so those fields may still be null here. The
                // orderParam cast requires Model.SearchCriteria.Value to be the generated query
                // parameters type, or it throws InvalidCastException. displayAdvancedParams passes
                // a jQuery expression, with encoding switched off, that tests whether the
                // #trAdvancedSearchParams row is visible.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME, 
                        ControllerName = "ComparativeAnalysisManagement", 
                        ActionName = "ChangePagingStyle", 
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection( 
                        new MVCViewArgument
                        {
                        Name = "perspective", 
                        Value =  new StringValueWrapper( Model.CurrentPerspective.ToString() ), 
                        },
                        new MVCViewArgument
                        {
                        Name = "initAction", 
                        Value =  new StringValueWrapper( Model.InitAction.ToString() ) 
                        },
                        new MVCViewArgument
                        {
                        Name = "docUniqueIdentifier", 
                        Value =  Model.DocUniqueIdentifier, 
                        },
                        new MVCViewArgument
                        {
                        Name = "allWords2Search", 
                        Value = new MVCViewFormElementArgumentValue
                          {
                            Element = () => _txtAllWords2SearchAdvanced
                          }
                        },
                        new MVCViewArgument
                        {
                        Name = "pageNumber", 
                        Value =  new StringValueWrapper( Model.PageNumber.ToString() ), 
                        },
                        new MVCViewArgument
                        {
                        Name = "startIndex", 
                        Value =  new StringValueWrapper( Model.StartIndex.ToString() ), 
                        },
                        new MVCViewArgument
                        {
                        Name = "endIndex", 
                        Value =  new StringValueWrapper( Model.EndIndex.ToString() ), 
                        },
                        new MVCViewArgument
                        {
                        Name = "currentPagingStyle", 
                        Value =  new StringValueWrapper( Model.CurrentPagingStyle.ToString() ), 
                        },
                        new MVCViewArgument
                        {
                        Name = "displayAdvancedParams", 
                        Value =  new MVCViewLiteralArgumentValue( @"$('#trAdvancedSearchParams').is(':visible')" ){ AvoidCommas = true }, AvoidEncode = true, 
                        },
                        new MVCViewArgument
                        {
                        Name = "orderParam", 
                        Value =  new StringValueWrapper(( ( AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString()), 
                        },
                        new MVCViewArgument
                        {
                        Name = "searchExecuted", 
                        Value =  new StringValueWrapper( Model.SearchExecuted.ToString() )
                        },
                        new MVCViewArgument
                        {
                        Name = "uniqueIdentifier", 
                        Value = new MVCViewFormElementArgumentValue
                          {
                            Element = () => _txtUniqueIdentifier
                          }
                        },
                        new MVCViewArgument
                        {
                        Name = "name", 
                        Value = new MVCViewFormElementArgumentValue
                          {
                            Element = () => _txtName
                          }
                        },
                        new MVCViewArgument
                        {
                        Name = "createDateFrom", 
                        Value = new MVCViewFormElementArgumentValue
                          {
                            Element = () => _dtmbCreateDateFrom
                          }
                        },
                        new MVCViewArgument
                        {
                        Name = "createDateTo", 
                        Value = new MVCViewFormElementArgumentValue
                          {
                            Element = () => _dtmbCreateDateTo
                          }
                        },
                        new MVCViewArgument
                        {
                        Name = "pPI", 
                        Value = new MVCViewFormElementArgumentValue
                          {
                            Element = () => _txtPPI
                          }
                        }
						)
					}
				);

				/* FORM JSON ATTRIBUTE */
                if( _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper )
                {
                    //Set json attribute if text is string format
                    List<object> tmpList = new List<object>();
                    // The `as` cast cannot return null here, because the `is` check above has
                    // already confirmed the type.
                    StringFormatValueWrapper tmpStringFormatValueWrapper = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // The loop keeps the order of the format values, so the serialized list lines
                    // up with their positions in the format.
                    foreach( IValueWrapper<string> valueWrapper in tmpStringFormatValueWrapper.Values )
                    {
                        // Each entry pairs an empty first string with the value, or with an empty
                        // string when the wrapper has none. For example, values "A" and a wrapper
                        // with no value give ("", "A") and ("", "").
                        tmpList.Add( 
                            new Tuple<string, string>(
                                string.Empty, 
                                valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                                )
                            );
                    }

                    // The list is serialized for use inside an HTML attribute, and any
                    // data-sentencevalues value already on the link is overwritten.
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes[ "data-sentencevalues" ] = JsonHelper.SerializeToHtmlAttribute( tmpList );
                }
				/* FORM JSON ATTRIBUTE */

				GetServiceActionConfiguration( new string[]{ "ComparativeAnalysisManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle );
            }
        }
        
        /// <summary>
        /// Method that creates element for the form's separator2 and sets elements properties.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The guard stops a second call from replacing the row or adding its cell twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
				// The row is stored in its field before the cell's method is called, because the
				// cell takes its ParentElement from this field.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(
					)
                {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				
				/* CREATE CHILD OBJECT */
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();

				/* CREATE CHILD OBJECT */
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();

				/* ADD CHILD OBJECT */
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add( _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 );
			}
        }
        
        /// <summary>
        /// Method that creates element for the form's separator2's cell 1 and sets elements properties.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // If the cell already exists, it keeps its original parent and properties, and the
            // row's Add still receives that same instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
				// The FormSeparator CSS class is the only styling set on this cell, and it has no
				// child collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(
					)
                {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                CssClass = "FormSeparator",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
				};
            }
        }
        
        /// <summary>
        /// Method that creates element for the main table's bottom row and sets elements properties.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // The bottom row is created only once; later calls return without touching
            // _tblMainTable or its contents.
            if (_tblMainTableTrRowBottom == null)
            {
				// The row is parented to _tblMainTable, which is read at this moment, so the main
				// table field should already exist. The Cells collection is created before the
				// cell's method runs, and the cell is added only after that method has filled its
				// field.
				_tblMainTableTrRowBottom = new MVCViewTableRow(
					)
                {
                Controller = this,
                Id = "tblMainTable_trRowBottom",
				ParentElement = _tblMainTable
				};
				
				/* CREATE CHILD OBJECT */
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();

				/* CREATE CHILD OBJECT */
                InitializeMainTableRowBottomCell1Element();

				/* ADD CHILD OBJECT */
				_tblMainTableTrRowBottom.Cells.Add( _tblMainTableTrRowBottomTdCell1 );
			}
        }
        
        /// <summary>
        /// Method that creates element for the bottom row's cell 1 and sets elements properties.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            // The guard keeps a second call from creating a new ChildElements collection, which
            // would otherwise discard the children already added.
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
				// The cell reads _tblMainTableTrRowBottom for its parent, so it should be built
				// from InitializeMainTableRowBottomElement or after it, not on its own first.
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(
					)
                {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1",
				ParentElement = _tblMainTableTrRowBottom
				};
				
				/* CREATE CHILD OBJECT */
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				/* CREATE CHILD OBJECT */
                InitializeMainTableRowBottomCell1FormElement();

				/* ADD CHILD OBJECT */
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add( _tblMainTableTrRowBottomTdCell1TblForm );
			}
        }
        
        /// <summary>
        /// Method that creates element for the internal links table of the bottom row's cell 1 and sets elements properties.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            // Like the other methods here, it does nothing when the table field is already set, so
            // the Boxes child is added only on the first build.
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
				// The LinksContainer table holds its row in ChildElements rather than a Cells
				// collection. The Boxes row is added from its field after its method has run, and
				// that row can read this table's field as its parent.
				_tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(
					)
                {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                CssClass = "LinksContainer",
				ParentElement = _tblMainTableTrRowBottomTdCell1
				};
				
				/* CREATE CHILD OBJECT */
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				/* CREATE CHILD OBJECT */
                InitializeMainTableRowBottomCell1FormBoxesElement();

				/* ADD CHILD OBJECT */
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add( _tblMainTableTrRowBottomTdCell1TblFormTrBoxes );
			}
        }
    }
}
