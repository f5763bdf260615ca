/*
 * Builds the view elements of an amendment's change-request settings view on first request: the
 * awarded-company lookup's text box and selection button, per-row autocomplete spans, a validation
 * cell, and the Decree 248 field set with its table. Each Initialize method returns early when its
 * backing field is already set. Otherwise it creates the element for this controller, binds it to
 * nodes under Model.CurrentAmendment and registers it with AddViewElementInstance. ParentElement
 * is read from the parent's field when the element is created, so it is null unless the parent was
 * initialized first. The field set and table therefore create themselves before initializing and
 * adding their children.
 */
#region "Using directives"
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// A controller responsible to handle "ChangeRequestSettingsForAmendment" view within view config "ChangeRequestSettings Section For Amendment Support[BLTemplate]" 
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region "Methods"
        /// <summary>
        /// Initialize control with id name "txtAwardedCompanyAText" if it was not initialized yet.
        /// Control over textbox for Awarded Company name.
        /// </summary>
        public virtual void InitializeAwardedCompanyATextElement()
        {
            // The null check makes repeated calls return without rebuilding or registering the
            // text box a second time.
            if (_txtAwardedCompanyAText == null)
            {
                // One wrapper around an empty string serves as both help text and title.
                StringValueWrapper emptyWrapper = new StringValueWrapper("");
    			// ValueNode binds the box lazily to AwardedCompanyName, while Value takes the node
    			// once at construction; MaxLength limits input to 300 characters.
    			this._txtAwardedCompanyAText = new MVCViewTextBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txtAwardedCompanyAText")
                {
        			Controller = this
        			,Id = "txtAwardedCompanyAText"
                    ,Name = "txtAwardedCompanyAText"
                    ,ValueNode = () => Model.CurrentAmendment.Value.AwardedCompanyName                    
                    ,ParentElement = this._lkpAwardedCompanyA
                    ,HelpText = emptyWrapper
                    ,Title = emptyWrapper
                    ,Value = Model.CurrentAmendment.Value.AwardedCompanyName
                    ,MaxLength = 300
        		};

    			// A node identifier is attached only when an amendment exists and its name node is
    			// present and enabled, so disabled names get none.
    			if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.AwardedCompanyName != null && Model.CurrentAmendment.Value.AwardedCompanyName.IsEnabled)
    			{
    				// The identifier is named after the element Id, which ties the model node to
    				// this text box.
    				var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.AwardedCompanyName);
    				nodeId.Name = "txtAwardedCompanyAText";
    				Model.CurrentAmendment.Value.AwardedCompanyName.NodeId = nodeId;
    			}

    			// The registration key drops the "txt" prefix used in the Id.
    			AddViewElementInstance("AwardedCompanyAText", this._txtAwardedCompanyAText);
            }
        }
        /// <summary>
        /// Initialize control with id name "btnAwardedCompanyAButton" if it was not initialized yet.
        /// </summary>
        public virtual void InitializeAwardedCompanyAButtonElement()
        {
            if (_btnAwardedCompanyAButton == null)
                
                
            {
                // The button has no Id-based Name or Text here; it only gets its parent and Id.
                _btnAwardedCompanyAButton = new MVCViewButton
                {
        			Controller = this
        			,Id = "btnAwardedCompanyAButton"
                    ,ParentElement = _lkpAwardedCompanyA
        		};

    			// When Text is a format wrapper, each of its values becomes a pair with an empty
    			// key, and a missing value becomes an empty string. For example, values "A" and a
    			// missing one serialize to [{key:"",value:"A"},{key:"",value:""}] in the
    			// data-sentencevalues attribute.
    			if (_btnAwardedCompanyAButton.Text is StringFormatValueWrapper)
    			{
    				List<object> list = new List<object>();
    				StringFormatValueWrapper wrapper = (_btnAwardedCompanyAButton.Text as StringFormatValueWrapper);
    				foreach (var item in wrapper.Values)
    				{
    					list.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
    				}
    				_btnAwardedCompanyAButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
    			}
    			
                // A click opens the single company search in the "AwardedCompanySelection" modal,
                // which Esc does not close. The callback URL is built from the model key, this
                // controller's area and name and the "OnAwardedCompanySelectedA" action, so the
                // chosen company is sent back here.
                _btnAwardedCompanyAButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "AwardedCompanySelection"
                    ,ScrollBar = false
                    ,EscClose = false
                    ,ModalClose = true
                    ,ShowTitle = true
                    ,IframeScrollBar = true

                    ,AreaName = "TenderingSupport"
    				,ControllerName = "CompanySearchViewFull"
    				,ActionName = "Single"
    				,Arguments = new MVCViewArgumentCollection(new []{
    					new MVCViewArgument()
    					{
    						// The arguments ask the search to leave out the user's own company,
    						// allow company groups, and use the "RequestViewBusinessCard" business
    						// card for suppliers.
    						Name = "excludeOwnCompany",
    						Value = new BooleanValueWrapper(true)
    					},new MVCViewArgument()
    					{
    						Name = "selectAlsoCompanyGroups",
    						Value = new BooleanValueWrapper(true)
    					},new MVCViewArgument()
    					{
    						Name = "supplierBusinessCardName",
    						Value = new StringValueWrapper("RequestViewBusinessCard")
    					}
    				})
    				,CallBackUrl = MVCHelper.CreateUrl(
    				    Model.ModelKey.Value,
    					AREA_NAME, 
    					CONTROLLER_NAME, 
    					"OnAwardedCompanySelectedA")
                });
    			// Service action configuration for "CompanySearchViewFull.Single" is applied to
    			// the button after its trigger is added.
    			GetServiceActionConfiguration(new List<string> { "CompanySearchViewFull.Single" }, _btnAwardedCompanyAButton);
    			
    			
    			// Registration happens last, after the trigger and configuration are in place.
    			AddViewElementInstance("AwardedCompanyAButton", this._btnAwardedCompanyAButton);
            }
        }
        /// <summary>
        /// Initializes autocomplete db field template AwardedCompanyAutoComplete
        /// </summary>
        public virtual MVCViewSpan InitializeAwardedCompanyAAwardedCompanyAutoCompleteAwardedCompanyNameAElement(MVCViewElement parent, CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNode item, int rowIdxAwardedCompanyAutoComplete)
        {
            // No field caches this span; each call creates a new one. The row index suffix keeps
            // Ids unique, so row 2 gets
            // "lkpAwardedCompanyA_acplAwardedCompanyAutoComplete_spnAwardedCompanyNameA_2".
            var ret = new MVCViewSpan
            {
                Controller = this
                ,Id = string.Format("lkpAwardedCompanyA_acplAwardedCompanyAutoComplete_spnAwardedCompanyNameA_{0}", rowIdxAwardedCompanyAutoComplete)
                ,ValueNode = () => item.Value.Name
                ,ParentElement = parent
                
                
                
                
                
            };
            // Text stays null when the row item or its name has no value.
            ret.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
                
                
                // Format values are serialized into data-sentencevalues with empty keys, the same
                // way as for the button.
                if (ret.Text is StringFormatValueWrapper)
                {
                    List<object> list = new List<object>();
                    StringFormatValueWrapper wrapper = (ret.Text as StringFormatValueWrapper);
                    foreach (var item2 in wrapper.Values)
                    {
                        list.Add(new { key = string.Empty, value = item2.HasValue ? item2.Value : string.Empty });
                    }

                    ret.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                
            
            


            // The node identifier uses the same indexed name as the span Id, so each row's name
            // node points at its own span.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                nodeId.Name = string.Format("lkpAwardedCompanyA_acplAwardedCompanyAutoComplete_spnAwardedCompanyNameA_{0}", rowIdxAwardedCompanyAutoComplete);
                item.Value.Name.NodeId = nodeId;
            }
            

            return ret;
        }
        /// <summary>
        /// Initialize control with id "trAwardedCompanyRowA_tdCell3" if it was not initialized yet inside container "AwardedCompanyRow"
        /// </summary>
        public virtual void InitializeAwardedCompanyRowACell3Element()
        {
            if (_trAwardedCompanyRowATdCell3 == null)
            {
    			// The cell carries the "Validation" CSS class and belongs to
    			// _trAwardedCompanyRowA, which must already exist for the link to be set.
    			this._trAwardedCompanyRowATdCell3 = new MVCViewTableCell
                {
        			Controller = this
        			,Id = "trAwardedCompanyRowA_tdCell3"
                    ,CssClass = "Validation"
                    ,ParentElement = _trAwardedCompanyRowA
                    
        		};
    			
    			AddViewElementInstance("AwardedCompanyRowACell3", this._trAwardedCompanyRowATdCell3);
            }
        }

        /// <summary>
        /// IsVisible is a delegate, so visibility is worked out each time it is read, not when the
        /// field set is built.
        /// </summary>
        public virtual void InitializeDecree248Element()
        {
            if (_fdsDecree248 == null)
            {
                // Despite its name, this wrapper holds the legend text assigned at the Legend
                // step.
                StringValueWrapper emptyWrapper = new StringValueWrapper("Decree 248 of 2021");
    			// Visibility first needs ComplyWithMinimalPurchaseFromSmallProducers to be
    			// visible, and it must either have a value or the amendment state must be
    			// "InEdition" or "Rejected". When that holds, the result is the negation of
    			// IsPublicityAmendment; otherwise it is false. For example, a visible field with
    			// no value in a "Rejected" amendment shows for a normal amendment and hides for a
    			// publicity amendment.
    			this._fdsDecree248 = new MVCViewFieldSet("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsDecree248")
                {
    			    Controller = this
    			    ,Id = "fdsDecree248"
                    ,IsVisible = new DelegateValueWrapper<bool?>(()=>{return this.Model.CurrentAmendment.Value.ComplyWithMinimalPurchaseFromSmallProducers.IsVisible && (this.Model.CurrentAmendment.Value.ComplyWithMinimalPurchaseFromSmallProducers != null && this.Model.CurrentAmendment.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue || (object.Equals(this.Model.CurrentAmendment.Value.State.Value, "InEdition") || object.Equals(this.Model.CurrentAmendment.Value.State.Value, "Rejected"))) ? !this.Model.IsPublicityAmendment.Value.Value : false;})
                    ,ParentElement = this._divRequestSettingsWrapper
                    ,SentenceCode = "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsDecree248"
                    
    			};
                this._fdsDecree248.Legend = emptyWrapper;
                // A new child collection is created before the table is added, so the table is the
                // field set's only child here.
                this._fdsDecree248.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			// The table reads _fdsDecree248 as its parent, so this call must follow the field
    			// set's assignment.
    			InitializeDecree248Decree248TableElement();
                this._fdsDecree248.ChildElements.Add(this._fdsDecree248TblDecree248Table);
    			AddViewElementInstance("Decree248", this._fdsDecree248);
            }
        }
        /// <summary>
        /// Initialize control with id name "fdsDecree248_tblDecree248Table" if it was not initialized yet.
        /// </summary>
        public virtual void InitializeDecree248Decree248TableElement()
        {
            if (_fdsDecree248TblDecree248Table == null)
            {
    			this._fdsDecree248TblDecree248Table = new MVCViewTable
                {
        			Controller = this
        			,Id = "fdsDecree248_tblDecree248Table"
                    ,CssClass = "Form"
                    ,ParentElement = _fdsDecree248
                    
        		};
                // The rows are initialized and added in a fixed order: first the minimal-purchase
                // row, then the items-not-related row.
                this._fdsDecree248TblDecree248Table.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			InitializeComplyWithMinimalPurchaseRowElement();
                this._fdsDecree248TblDecree248Table.ChildElements.Add(this._trComplyWithMinimalPurchaseRow);
    			InitializeHasItemsNotRelatedRowElement();
                this._fdsDecree248TblDecree248Table.ChildElements.Add(this._trHasItemsNotRelatedRow);
    			// The table is registered only after both rows have been added.
    			AddViewElementInstance("Decree248Decree248Table", this._fdsDecree248TblDecree248Table);
            }
        }
        #endregion
    }
}
