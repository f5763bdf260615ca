/*
 * Builds, on first call, the view element tree for the second column of the top common area: a
 * positioned div holding three line divs, the first of which wraps a half-width div containing a
 * one-row table whose two cells hold contract notice reference links. Each Initialize method runs
 * only while its backing field is null. It then creates the element, ties it to this controller
 * and to its parent's field, initializes and adds its children, and registers itself through
 * AddViewElementInstance. Parents assign their own field before calling child initializers, so
 * each child reads an already-built parent into ParentElement. Calling a child initializer first
 * would leave ParentElement as whatever that field held at the time.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
       #region Controller
       /// <summary>
       /// Partial class for the controller
       /// </summary> 
      
       public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.OpportunityDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceDetailModel>
       {

            /// <summary>
            /// Entry point for the column; the top-level div's inline style is chosen from the
            /// number of child nodes in Model.ContractNoticeRefList.
            /// </summary>
            public virtual void InitializeCommonAreaTop_Column2Element() 
            { 
                          
               // The null guard makes repeated calls no-ops, so the tree is built once per
               // controller instance and later calls reuse it unchanged.
               if (_divCommonAreaTop_Column2 == null)
               {
               _divCommonAreaTop_Column2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
               _divCommonAreaTop_Column2.Controller = this;
               _divCommonAreaTop_Column2.Id = "divCommonAreaTop_Column2";
               // The parent field is read as it stands at call time; this method does not
               // initialize it.
               _divCommonAreaTop_Column2.ParentElement = _divCommonAreaTop_Parent;
                            
                              
              
               // This condition and the next are exact complements, so exactly one style is
               // written. For example, with a list of 2 nodes the div spans left:88px to
               // right:80px. With 1 node, 0 nodes or no list value it spans left:92px to right:0px
               // with a 10px right margin.
               if(Model.ContractNoticeRefList.HasValue && Model.ContractNoticeRefList.Value.ChildNodesCount>1)
               {
                  _divCommonAreaTop_Column2.AddAttributes[(StringValueWrapper)"style"] = (StringValueWrapper)"float:left;overflow:hidden;margin-left:10px;position:absolute;left:88px;right:80px;";
               }
            
                              
              
               if(!Model.ContractNoticeRefList.HasValue || Model.ContractNoticeRefList.Value.ChildNodesCount<=1)
               {
                  _divCommonAreaTop_Column2.AddAttributes[(StringValueWrapper)"style"] = (StringValueWrapper)"float:left;overflow:hidden;margin-left:10px;position:absolute;left:92px;margin-right:10px;right:0px;";
               }
                            
               // A new collection is assigned, so the children are exactly the three lines added
               // below, in the order Line1, Line2, Line3.
               _divCommonAreaTop_Column2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               InitializeCommonAreaTop_Column2_Line1Element();
               _divCommonAreaTop_Column2.ChildElements.Add(_divCommonAreaTop_Column2_Line1);
// Line2 and Line3 follow the same pattern: each initializer must assign its field before the Add,
// because the field's current value is what gets added.
InitializeCommonAreaTop_Column2_Line2Element();
               _divCommonAreaTop_Column2.ChildElements.Add(_divCommonAreaTop_Column2_Line2);
InitializeCommonAreaTop_Column2_Line3Element();
               _divCommonAreaTop_Column2.ChildElements.Add(_divCommonAreaTop_Column2_Line3);
               // Registration comes after the children's initializers, so descendants are
               // registered before this div (a depth-first, children-first order).
               AddViewElementInstance("CommonAreaTop_Column2", _divCommonAreaTop_Column2);

               }


          }

          /// <summary>
          /// Builds the first line, which takes the full width. It hosts the request reference and
          /// dossier state divs, whose names carry Column1 although their parent here is the
          /// Column2 line.
          /// </summary>
          public virtual void InitializeCommonAreaTop_Column2_Line1Element() 
            { 
                          
               if (_divCommonAreaTop_Column2_Line1 == null)
               {
               _divCommonAreaTop_Column2_Line1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
               _divCommonAreaTop_Column2_Line1.Controller = this;
               _divCommonAreaTop_Column2_Line1.Id = "divCommonAreaTop_Column2_Line1";
               _divCommonAreaTop_Column2_Line1.CssClass = "ellipsisSizeReference";
               _divCommonAreaTop_Column2_Line1.ParentElement = _divCommonAreaTop_Column2;
                  _divCommonAreaTop_Column2_Line1.AddAttributes[(StringValueWrapper)"style"] = (StringValueWrapper)"padding-top:5px;float:left;width:100%;";
                            
               _divCommonAreaTop_Column2_Line1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               // The request reference initializer sets this line's field as its ParentElement, so
               // this line must already be assigned, as it is above.
               InitializeCommonAreaTop_Column1_Line1_RequestReferenceElement();
               _divCommonAreaTop_Column2_Line1.ChildElements.Add(_divCommonAreaTop_Column1_Line1_RequestReference);
// The dossier state element is initialized and added after the request reference, giving it the
// second position in this line.
InitializeCommonAreaTop_Column1_Line1_OpportunityDossierStateElement();
               _divCommonAreaTop_Column2_Line1.ChildElements.Add(_divCommonAreaTop_Column1_Line1_OpportunityDossierState);
               AddViewElementInstance("CommonAreaTop_Column2_Line1", _divCommonAreaTop_Column2_Line1);

               }


          }

          /// <summary>
          /// Wraps the top table in a left-floated div at half of the line's width.
          /// </summary>
          public virtual void InitializeCommonAreaTop_Column1_Line1_RequestReferenceElement() 
            { 
                          
               if (_divCommonAreaTop_Column1_Line1_RequestReference == null)
               {
               _divCommonAreaTop_Column1_Line1_RequestReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
               _divCommonAreaTop_Column1_Line1_RequestReference.Controller = this;
               _divCommonAreaTop_Column1_Line1_RequestReference.Id = "divCommonAreaTop_Column1_Line1_RequestReference";
               _divCommonAreaTop_Column1_Line1_RequestReference.ParentElement = _divCommonAreaTop_Column2_Line1;
                  _divCommonAreaTop_Column1_Line1_RequestReference.AddAttributes[(StringValueWrapper)"style"] = (StringValueWrapper)"float:left;width:50%;";
                            
               _divCommonAreaTop_Column1_Line1_RequestReference.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               // The table initializer reads this div's field as its parent, which is why the
               // field is set before this call.
               InitializeCommonAreaTopTableElement();
               _divCommonAreaTop_Column1_Line1_RequestReference.ChildElements.Add(_tblCommonAreaTopTable);
               AddViewElementInstance("CommonAreaTop_Column1_Line1_RequestReference", _divCommonAreaTop_Column1_Line1_RequestReference);

               }


          }

          /// <summary>
          /// Creates the table holding a single row; the table registers only after its row and
          /// cells have registered.
          /// </summary>
          public virtual void InitializeCommonAreaTopTableElement() 
            { 
                          
               if (_tblCommonAreaTopTable == null)
               {
               _tblCommonAreaTopTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
               _tblCommonAreaTopTable.Controller = this;
               _tblCommonAreaTopTable.Id = "tblCommonAreaTopTable";
               _tblCommonAreaTopTable.ParentElement = _divCommonAreaTop_Column1_Line1_RequestReference;
                            
               _tblCommonAreaTopTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               InitializeCommonAreaTopTableRowElement();
               _tblCommonAreaTopTable.ChildElements.Add(_trCommonAreaTopTableRow);
               AddViewElementInstance("CommonAreaTopTable", _tblCommonAreaTopTable);

               }


          }

          /// <summary>
          /// Unlike the other elements, the row keeps its children in a Cells collection of table
          /// cells rather than in ChildElements.
          /// </summary>
          public virtual void InitializeCommonAreaTopTableRowElement() 
            { 
                          
               if (_trCommonAreaTopTableRow == null)
               {
               _trCommonAreaTopTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
               _trCommonAreaTopTableRow.Controller = this;
               _trCommonAreaTopTableRow.Id = "trCommonAreaTopTableRow";
               _trCommonAreaTopTableRow.ParentElement = _tblCommonAreaTopTable;
                            _trCommonAreaTopTableRow.Cells = new MVCViewTableCellCollection();
               InitializeCommonAreaTopTableRowCell1Element();
               _trCommonAreaTopTableRow.Cells.Add(_tdCommonAreaTopTableRowCell1);
InitializeCommonAreaTopTableRowCell2Element();
               // The second cell is added after the first, so the plain reference link comes
               // before the new-tab link.
               _trCommonAreaTopTableRow.Cells.Add(_tdCommonAreaTopTableRowCell2);

               AddViewElementInstance("CommonAreaTopTableRow", _trCommonAreaTopTableRow);

               }


          }

          /// <summary>
          /// Builds the first cell, whose only child is the contract notice reference link.
          /// </summary>
          public virtual void InitializeCommonAreaTopTableRowCell1Element() 
            { 
                          
               if (_tdCommonAreaTopTableRowCell1 == null)
               {
               _tdCommonAreaTopTableRowCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
               _tdCommonAreaTopTableRowCell1.Controller = this;
               _tdCommonAreaTopTableRowCell1.Id = "tdCommonAreaTopTableRowCell1";
               _tdCommonAreaTopTableRowCell1.ParentElement = _trCommonAreaTopTableRow;
                            
               _tdCommonAreaTopTableRowCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               InitializeContractNoticeReferenceElement();
               _tdCommonAreaTopTableRowCell1.ChildElements.Add(_lnkContractNoticeReference);
               AddViewElementInstance("CommonAreaTopTableRowCell1", _tdCommonAreaTopTableRowCell1);

               }


          }

          /// <summary>
          /// Builds the clickable contract notice reference link. Its text and Alt both come from
          /// Model.ContractNoticeReference.
          /// </summary>
          public virtual void InitializeContractNoticeReferenceElement() 
            { 
                          
               if (_lnkContractNoticeReference == null)
               {
               _lnkContractNoticeReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
               _lnkContractNoticeReference.Controller = this;
               _lnkContractNoticeReference.Id = "lnkContractNoticeReference";
               _lnkContractNoticeReference.CssClass = "FenlalioBlueButton Bold FontSize17 ws_ellipsis";
               _lnkContractNoticeReference.Alt = Model.ContractNoticeReference;
               _lnkContractNoticeReference.ParentElement = _tdCommonAreaTopTableRowCell1;
                  _lnkContractNoticeReference.Text = Model.ContractNoticeReference;
                  // The flag is wrapped in a delegate that always yields false, so this link does
                  // not request a new window.
                  _lnkContractNoticeReference.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                            
            // Runs only when the text is a format wrapper. Each format value becomes an object
            // with an empty key and its value, using an empty string when a value is absent. For
            // example, values "A" and an absent one give [{key:"",value:"A"},{key:"",value:""}].
            // The list is serialized for the data-sentencevalues HTML attribute.
            if(_lnkContractNoticeReference.Text is StringFormatValueWrapper)
            {
              var sentenceValues = new System.Collections.Generic.List<object>();
              StringFormatValueWrapper formatValue = _lnkContractNoticeReference.Text as StringFormatValueWrapper;
              foreach (IValueWrapper<string> item in formatValue.Values)
              {
                sentenceValues.Add(new { key = string.Empty, value = item.HasValue ? item.Value : String.Empty});
              }
              _lnkContractNoticeReference.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            // Sets ellipsisfactor to "3" and forces inline display, which overrides the block
            // display a link container would otherwise impose.
            _lnkContractNoticeReference.AddAttributes[(StringValueWrapper)"ellipsisfactor"] = (StringValueWrapper)"3";
                  _lnkContractNoticeReference.AddAttributes[(StringValueWrapper)"style"] = (StringValueWrapper)"display:inline;";
                            
               // On click, calls RedirectToContractNotice on the OpportunityDossierWorkspaceDetail
               // controller in AREA_NAME with an ajax GET, blocking the form while the call runs.
               _lnkContractNoticeReference.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
               {
                  AreaName = AREA_NAME,
                  ControllerName="OpportunityDossierWorkspaceDetail",
                  ActionName="RedirectToContractNotice",
                  UseAjax=true,
                  BlockForm=true,
                  Method=System.Web.Mvc.HttpVerbs.Get,
                            
               });
// The service action key combines controller and action names and is passed with the link after
// its click trigger has been added.
base.GetServiceActionConfiguration(new string[] {"OpportunityDossierWorkspaceDetail.RedirectToContractNotice"},_lnkContractNoticeReference);
               AddViewElementInstance("ContractNoticeReference", _lnkContractNoticeReference);

               }


          }

          /// <summary>
          /// Builds the second cell, whose only child is the new-tab variant of the contract notice
          /// reference link, parented to the shared row.
          /// </summary>
          public virtual void InitializeCommonAreaTopTableRowCell2Element() 
            { 
                          
               if (_tdCommonAreaTopTableRowCell2 == null)
               {
               _tdCommonAreaTopTableRowCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
               _tdCommonAreaTopTableRowCell2.Controller = this;
               _tdCommonAreaTopTableRowCell2.Id = "tdCommonAreaTopTableRowCell2";
               _tdCommonAreaTopTableRowCell2.ParentElement = _trCommonAreaTopTableRow;
                            
               _tdCommonAreaTopTableRowCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               // The new-tab link initializer must assign its field before the Add on the next
               // line, since that field is added as it stands.
               InitializeContractNoticeReferenceNewTabElement();
               _tdCommonAreaTopTableRowCell2.ChildElements.Add(_lnkContractNoticeReferenceNewTab);
               AddViewElementInstance("CommonAreaTopTableRowCell2", _tdCommonAreaTopTableRowCell2);

               }


          }
       }       
 
       #endregion Controller   
}
