/*
 * Builds pieces of the company feedback review page as a tree of view elements. Two builders make
 * per-row controls for the distinct companies grid: a disabled checkbox, and a link that redirects
 * to a company profile. The other initializers lazily build the State and Register Type rows of
 * the form table and their cells. Each lazy initializer fills its backing field only while that
 * field is null, so repeated calls reuse the same element. A row initializer assigns its own field
 * first and then builds its cells, because each cell takes that field as its ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Enums;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.Translator.Services.Contracts.ServiceContracts;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Directory;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<CompanyFeedbackReviewModel>
    {        
        /// <summary>
        /// Initializes the element distinctCompaniesGroupGridCheckElement
        /// </summary>
        /// <param name="distinctCompaniesGroupGridCheckColColumn">
        /// Parent element distinctCompaniesGroupGridCheckColColumn
        /// </param>
        /// <param name="item">
        /// 
        /// Info: item
        /// - **Value Type:** CompanyModel;
        /// - **Node Type:** CompanyModelValueNode;
        /// </param>
        /// <param name="rowIdxDistinctCompaniesGroupGrid">
        /// 
        /// Info: rowIdxDistinctCompaniesGroupGrid
        /// Index of the grid's row;
        /// </param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeDistinctCompaniesGroupGridCheckElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement distinctCompaniesGroupGridCheckColColumn, AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode item, int rowIdxDistinctCompaniesGroupGrid)
        { 
			// One wrapper instance is shared by HelpText and Title, so both properties point at
			// the same object.
			var stringValueEmpty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox result = null;

            // Id and Name both carry the row index, so each grid row gets a distinct checkbox; row
            // 3 gives "chkDistinctCompaniesGroupGridCheck_3". IsEnabled is false, so the box is
            // created disabled.
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Directory.CompanyFeedbackReview.chkDistinctCompaniesGroupGridCheck@")
            {
                Controller = this,
                Id = string.Format("chkDistinctCompaniesGroupGridCheck_{0}", rowIdxDistinctCompaniesGroupGrid),
                Name = string.Format("chkDistinctCompaniesGroupGridCheck_{0}", rowIdxDistinctCompaniesGroupGrid),
                IsEnabled = false, 
                ParentElement = distinctCompaniesGroupGridCheckColColumn,
        		HelpText = stringValueEmpty,
        		Title = stringValueEmpty,
            };
			
			return (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox)result;
        }
            
        /// <summary>
        /// Initializes the element distinctCompaniesGroupGridSupplierLinkElement
        /// </summary>
        /// <param name="distinctCompaniesGroupGridSupplierColColumn">
        /// Parent element distinctCompaniesGroupGridSupplierColColumn
        /// </param>
        /// <param name="item">
        /// 
        /// Info: item
        /// - **Value Type:** CompanyModel;
        /// - **Node Type:** CompanyModelValueNode;
        /// </param>
        /// <param name="rowIdxDistinctCompaniesGroupGrid">
        /// 
        /// Info: rowIdxDistinctCompaniesGroupGrid
        /// Index of the grid's row;
        /// </param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeDistinctCompaniesGroupGridSupplierColDistinctCompaniesGroupGridSupplierLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement distinctCompaniesGroupGridSupplierColColumn, AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode item, int rowIdxDistinctCompaniesGroupGrid)
        { 
			// Builds one link per grid row; the Id ends in the row index, so row 0 gives
			// "tdDistinctCompaniesGroupGridSupplierCol_lnkDistinctCompaniesGroupGridSupplierLink_0".
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink result = null;

            // Text and the companyCode argument are read from item.Value, so the row's node must
            // carry a company when this runs. OpenInNewWindow is a delegate wrapper that always
            // yields false, so the link opens in the same window.
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink
            {
                Controller = this,
                Id = string.Format("tdDistinctCompaniesGroupGridSupplierCol_lnkDistinctCompaniesGroupGridSupplierLink_{0}", rowIdxDistinctCompaniesGroupGrid),
                CssClass = @"WidgetLink AskForARecommendationCompanyLink",
                ParentElement = distinctCompaniesGroupGridSupplierColColumn,
                Text = item.Value.Name,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                }),
            };

			// This step runs only when Text is a StringFormatValueWrapper. Each of its values is
			// copied into a list with an empty i18nKey. A value without HasValue becomes an empty
			// string, so values "A" and a missing one serialize as two entries with values "A" and
			// "".
			StringFormatValueWrapper swResult = result.Text as StringFormatValueWrapper;
			if (swResult != null)
			{
				List<object> objSwItems = new List<object>();
				foreach (IValueWrapper<string> currItem in swResult.Values)
				{
					objSwItems.Add(new { i18nKey = string.Empty, value = currItem.HasValue ? currItem.Value : string.Empty });
				}
				// The list is serialized for use as an HTML attribute and stored under
				// data-sentencevalues on the element.
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objSwItems);
			}
            
			// The click trigger redirects to ViewProfile on DynamicMyCompanyProfile in the
			// CompanyProfiles area. It passes the company code, plus Model.CurrentUrl and
			// Model.CurrentPageName as prevCtxUrl and prevCtxLbl. These model values are read now,
			// while the link is built, not when it is clicked.
			result.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = "CompanyProfiles",
                ControllerName = "DynamicMyCompanyProfile",
                ActionName = "ViewProfile",
                ReleaseName = AREA_NAME,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument
                    {
                        Name = "companyCode",
                        Value = item.Value.Code
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName
                    }
                })
            });
			// The action key passed here matches the redirect target. The call is made after the
			// OnClick trigger has been added to the link.
			this.GetServiceActionConfiguration(new string[] {"DynamicMyCompanyProfile.ViewProfile", }, result);
			return (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)result;
        }
            

        /// <summary>
        /// Initializes the element _trCompanyGroupGridRowTdCell3
        /// </summary>
        public virtual void InitializeCompanyGroupGridRowCell3Element()
        {
            // Creates an empty cell with the "Validation" class and no children. Its ParentElement
            // is whatever _trCompanyGroupGridRow holds at this moment.
            if(this._trCompanyGroupGridRowTdCell3 == null)
            {
				this._trCompanyGroupGridRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = "trCompanyGroupGridRow_tdCell3", 
					CssClass = "Validation", 
					ParentElement = this._trCompanyGroupGridRow 
				}; 
              
            }
                      
        }        

        /// <summary>
        /// Initializes the element _trStateRow
        /// </summary>
        public virtual void InitializeStateRowElement()
        {
            // Once the row exists, a second call leaves it and its cells untouched, so cells are
            // never added twice.
            if(this._trStateRow == null)
            {
				// The row field is assigned before any cell initializer runs. Each cell reads
				// _trStateRow as its ParentElement, and would capture null if it were built first.
				this._trStateRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this, 
					Id = "trStateRow", 
					ParentElement = this._fdsFormFieldSetP2GenTblFormTable 
				}; 
                // Cells are added in the order 1, 2, 3. This gives label, field and validation as
                // the column order.
                this._trStateRow.Cells = new MVCViewTableCellCollection() ; 
				// Each cell initializer is null-guarded. A cell already built elsewhere is reused
				// here and added as it is, keeping the ParentElement it captured then.
				this.InitializeStateRowCell1Element();
                this._trStateRow.Cells.Add( this._trStateRowTdCell1 );
				this.InitializeStateRowCell2Element();
                this._trStateRow.Cells.Add( this._trStateRowTdCell2 );
				this.InitializeStateRowCell3Element();
                this._trStateRow.Cells.Add( this._trStateRowTdCell3 );
			}
            
        }
        

        /// <summary>
        /// Initializes the element _trStateRowTdCell1
        /// </summary>
        public virtual void InitializeStateRowCell1Element()
        {
            // Creates the label cell of the State row, classed "Label VerticalAlignTop", with the
            // State label as its only child.
            if(this._trStateRowTdCell1 == null)
            {
				this._trStateRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = "trStateRow_tdCell1", 
					CssClass = "Label VerticalAlignTop", 
					ParentElement = this._trStateRow 
				}; 
                // The child collection must exist before the label is added on the following
                // lines.
                this._trStateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 
				this.InitializeFeedbackStateLabelElement();
                this._trStateRowTdCell1.ChildElements.Add( this._lblFeedbackStateLabel );
              
            }
                      
        }
        
                
        /// <summary>
        /// Initializes the element FeedbackStateLabelElement
        /// </summary>
        public virtual void InitializeFeedbackStateLabelElement()
        {
            // Builds the "State" label only once; later calls keep the first instance.
            if (this._lblFeedbackStateLabel == null)
            {
				// One wrapper serves as HelpText, Title and Text, so all three show the same
				// string.
				var stringLblFeedbackStateLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"State");
				// AssociatedElementId "spnFeedbackState" matches the Id given to the span in
				// InitializeFeedbackStateElement, which ties the label to that span.
				this._lblFeedbackStateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblFeedbackStateLabel")
				{
                    Controller = this,
                    Id = "lblFeedbackStateLabel", 
                    ParentElement = this._trStateRowTdCell1,
					HelpText = stringLblFeedbackStateLabel,
					Title = stringLblFeedbackStateLabel,
					Text = stringLblFeedbackStateLabel,
                    AssociatedElementId = "spnFeedbackState", 
                }; 
              
				// Applies the same data-sentencevalues step as the supplier link. It has effect
				// only if Text is a StringFormatValueWrapper.
				StringFormatValueWrapper swResult = this._lblFeedbackStateLabel.Text as StringFormatValueWrapper;
				if (swResult != null) 
				{
					List<object> objSwItems = new List<object>();
					foreach (IValueWrapper<string> currItem in swResult.Values)
					{
						objSwItems.Add(new { i18nKey = string.Empty, value = currItem.HasValue ? currItem.Value : string.Empty });
				    }
					this._lblFeedbackStateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objSwItems);
				}
			}

        }
                

        /// <summary>
        /// Initializes the element _trStateRowTdCell2
        /// </summary>
        public virtual void InitializeStateRowCell2Element()
        {
            // Creates the "Field" cell of the State row, whose only child is the feedback state
            // span.
            if(this._trStateRowTdCell2 == null)
            {
				this._trStateRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = "trStateRow_tdCell2", 
					CssClass = "Field", 
					ParentElement = this._trStateRow 
				}; 
                // The collection is created before the span is added to it.
                this._trStateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 
				this.InitializeFeedbackStateElement();
                this._trStateRowTdCell2.ChildElements.Add( this._spnFeedbackState );
              
            }
                      
        }
        

        /// <summary>
        /// Initializes the element FeedbackStateElement
        /// </summary>
        public virtual void InitializeFeedbackStateElement()
        {
            // Builds the state span only once per controller instance.
            if (this._spnFeedbackState == null)
            {
                // AddIfNew registers the "Community.Directory.CompanyFeedbackState" screen code
                // without duplicating it. That code is the prefix of the span's resource key.
                this.IncludedScreenCodes.AddIfNew("Community.Directory.CompanyFeedbackState");
				
                // The span's resource key is built from the state's value; when Feedback or its
                // State holds no value, the key ends with an empty suffix.
                this._spnFeedbackState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Directory.CompanyFeedbackState." + (base.Model.Feedback.HasValue && base.Model.Feedback.Value.State.HasValue ? base.Model.Feedback.Value.State.Value.ToString() : string.Empty))
				{
                    // The ValueNode lambda reads Model.Feedback.Value.State each time it is
                    // invoked, not while the span is being built.
                    Controller = this,
                    Id = "spnFeedbackState", 
					ValueNode = () => { return base.Model.Feedback.Value.State; },
                    ParentElement = this._trStateRowTdCell2,
                }; 
                 
                // Text is the State node itself only when Feedback and State both have values;
                // otherwise Text is null. The cast to IValueWrapper<string> gives both branches of
                // the conditional a common type.
                this._spnFeedbackState.Text = base.Model.Feedback.HasValue && base.Model.Feedback.Value.State.HasValue ? base.Model.Feedback.Value.State : (IValueWrapper<string>)null;

				// Applies the same data-sentencevalues step to the span, and only when its Text is
				// a StringFormatValueWrapper.
				StringFormatValueWrapper swResult = this._spnFeedbackState.Text as StringFormatValueWrapper;
				if (swResult != null) 
				{
					List<object> objSwItems = new List<object>();
					foreach (IValueWrapper<string> currItem in swResult.Values)
					{
						objSwItems.Add(new { i18nKey = string.Empty, value = currItem.HasValue ? currItem.Value : string.Empty });
				    }
					this._spnFeedbackState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objSwItems);
				}

				// The guard checks that State is a non-null reference, not that it HasValue. So an
				// enabled State node with no value still receives an identifier here.
				if (base.Model.Feedback.HasValue && !ReferenceEquals(base.Model.Feedback.Value.State, null) && base.Model.Feedback.Value.State.IsEnabled)
				{
				    // The identifier wraps the State node and takes the name "spnFeedbackState",
				    // which is the span's Id. It is then stored back on the node as its NodeId.
				    MVCViewElementNodeIdentifier spnFeedbackStateId = new MVCViewElementNodeIdentifier(base.Model.Feedback.Value.State);
				    spnFeedbackStateId.Name = "spnFeedbackState";
				    base.Model.Feedback.Value.State.NodeId = spnFeedbackStateId;
				}
			}
        }
                

        /// <summary>
        /// Initializes the element _trStateRowTdCell3
        /// </summary>
        public virtual void InitializeStateRowCell3Element()
        {
            // Creates the empty "Validation" cell of the State row. It has no children, and its
            // ParentElement is taken from _trStateRow at this call.
            if(this._trStateRowTdCell3 == null)
            {
				this._trStateRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = "trStateRow_tdCell3", 
					CssClass = "Validation", 
					ParentElement = this._trStateRow 
				}; 
              
            }
                      
        }        

        /// <summary>
        /// Initializes the element _trRegisterTypeRow
        /// </summary>
        public virtual void InitializeRegisterTypeRowElement()
        {
            // Follows the same pattern as the State row. It assigns the row field, creates a fresh
            // cell collection and adds cells 1 to 3 in order, all under the same null guard.
            if(this._trRegisterTypeRow == null)
            {
				this._trRegisterTypeRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this, 
					Id = "trRegisterTypeRow", 
					ParentElement = this._fdsFormFieldSetP2GenTblFormTable 
				}; 
                // The collection is created only together with a new row, so an existing row keeps
                // its cells.
                this._trRegisterTypeRow.Cells = new MVCViewTableCellCollection() ; 
				// A cell built before this row captured a null ParentElement, and is still added
				// here as it stands.
				this.InitializeRegisterTypeRowCell1Element();
                this._trRegisterTypeRow.Cells.Add( this._trRegisterTypeRowTdCell1 );
				this.InitializeRegisterTypeRowCell2Element();
                this._trRegisterTypeRow.Cells.Add( this._trRegisterTypeRowTdCell2 );
				this.InitializeRegisterTypeRowCell3Element();
                this._trRegisterTypeRow.Cells.Add( this._trRegisterTypeRowTdCell3 );
			}
            
        }
        

        /// <summary>
        /// Initializes the element _trRegisterTypeRowTdCell1
        /// </summary>
        public virtual void InitializeRegisterTypeRowCell1Element()
        {
            // Creates the label cell of the Register Type row, classed "Label VerticalAlignTop".
            if(this._trRegisterTypeRowTdCell1 == null)
            {
				this._trRegisterTypeRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = "trRegisterTypeRow_tdCell1", 
					CssClass = "Label VerticalAlignTop", 
					ParentElement = this._trRegisterTypeRow 
				}; 
                // The child collection has to exist before the label is added to it.
                this._trRegisterTypeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 
				// The label is built, or reused if it already exists, then placed into this cell.
				this.InitializeFeedbackTypeLabelElement();
                this._trRegisterTypeRowTdCell1.ChildElements.Add( this._lblFeedbackTypeLabel );
              
            }
                      
        }
        
                
        /// <summary>
        /// Initializes the element FeedbackTypeLabelElement
        /// </summary>
        public virtual void InitializeFeedbackTypeLabelElement()
        {
            // Builds the "Register Type" label only once.
            if (this._lblFeedbackTypeLabel == null)
            {
				// The same wrapper is used for HelpText, Title and Text.
				var stringLblFeedbackTypeLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Register Type");
				// AssociatedElementId "selFeedbackType" names the element that _selFeedbackType is
				// added as, in the field cell of this row.
				this._lblFeedbackTypeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblFeedbackTypeLabel")
				{
                    Controller = this,
                    Id = "lblFeedbackTypeLabel", 
                    ParentElement = this._trRegisterTypeRowTdCell1,
					HelpText = stringLblFeedbackTypeLabel,
					Title = stringLblFeedbackTypeLabel,
					Text = stringLblFeedbackTypeLabel,
                    AssociatedElementId = "selFeedbackType", 
                }; 
              
				// Applies the data-sentencevalues step to this label when its Text is a
				// StringFormatValueWrapper.
				StringFormatValueWrapper swResult = this._lblFeedbackTypeLabel.Text as StringFormatValueWrapper;
				if (swResult != null) 
				{
					List<object> objSwItems = new List<object>();
					foreach (IValueWrapper<string> currItem in swResult.Values)
					{
						objSwItems.Add(new { i18nKey = string.Empty, value = currItem.HasValue ? currItem.Value : string.Empty });
				    }
					this._lblFeedbackTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objSwItems);
				}
			}

        }
                

        /// <summary>
        /// Initializes the element _trRegisterTypeRowTdCell2
        /// </summary>
        public virtual void InitializeRegisterTypeRowCell2Element()
        {
            // Creates the "Field" cell of the Register Type row, with ParentElement taken from
            // _trRegisterTypeRow at this call.
            if(this._trRegisterTypeRowTdCell2 == null)
            {
				this._trRegisterTypeRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = "trRegisterTypeRow_tdCell2", 
					CssClass = "Field", 
					ParentElement = this._trRegisterTypeRow 
				}; 
                // The child collection is created before its single child is added.
                this._trRegisterTypeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 
				// The cell adds whatever _selFeedbackType holds once InitializeFeedbackTypeElement
				// has returned.
				this.InitializeFeedbackTypeElement();
                this._trRegisterTypeRowTdCell2.ChildElements.Add( this._selFeedbackType );
              
            }
                      
        }
        

    }
}
