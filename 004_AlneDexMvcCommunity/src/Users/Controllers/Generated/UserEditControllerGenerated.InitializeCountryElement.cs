/*
 * Builds parts of the user edit view tree: the country dropdown bound to the current user's
 * contact country code, plus the second row of the contact section table with its label cell and
 * field cell, and the third cell of the first row. Each Initialize method creates its element only
 * while its backing field is null, points it at a parent through that parent's field, and stores
 * it, so repeated calls reuse one instance. Row and cell initializers create themselves first and
 * then call their child initializers, so a child's ParentElement is set. The dropdown also adds an
 * AJAX trigger that sends the selected country to ChangedCountry.
 */
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.Services.Util;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserEditControllerGenerated: CommunityControllerBase<UserEditModel>
    { 
    
        public virtual void InitializeCountryElement()
        {
            // Lazy guard: once _selCountry is set, later calls do nothing, so the trigger and node
            // id below are added only once.
            if(this._selCountry == null)
            {
                // One empty wrapper instance is shared as both HelpText and Title.
                var storedElementHtmlName =  new StringValueWrapper("");
                var selectModel = new MVCViewSelect("Community.Users.UserEdit.selCountry");
                selectModel.Controller = this;  
                selectModel.Id = "selCountry";
                selectModel.Name = "selCountry";  
                // ValueNode is a delegate, so the country code node is read from the model each
                // time it is evaluated, not captured here.
                selectModel.ValueNode = () => this.Model.CurrentUser.Value.Contact.Value.CountryCode;
                // The parent is the second cell of row 0, taken from its field; if that cell has
                // not been initialized yet, this parent is null.
                selectModel.ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell2;
                selectModel.HelpText = storedElementHtmlName;
                selectModel.Title = storedElementHtmlName;
                selectModel.LoadMSDropdownScript = false;
                selectModel.DropDownOrientation = MVCViewEnumDropDownOrientation.Down;
                // Options come from GetLocationRefDataList: each shows the item's description and
                // carries its code, and it is marked selected only when the user's country code
                // has a value equal to that code. For example, country code "FR" selects the item
                // whose code is "FR"; a country code with no value selects none.
                selectModel.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<LocationRefDataModelValueNode, LocationRefDataModel>(this.Model.GetLocationRefDataList(), new MVCViewOptionValueNodeCreator<LocationRefDataModelValueNode, LocationRefDataModel>(item => new MVCViewOption(null)
                    { 
                        Text = new StringValueWrapper(item.Value.Description.Value),
                        Value = item.Value.Code,
                        Selected = this.Model.CurrentUser.Value.Contact.Value.CountryCode.HasValue && this.Model.CurrentUser.Value.Contact.Value.CountryCode.Value.Equals(item.Value.Code.Value)
                    }
                ));
                // The field is assigned before the trigger is built because the trigger's argument
                // reads the dropdown through this._selCountry when it runs.
                this._selCountry = selectModel;
                this._selCountry.AssociatedLabel = this._lblCountryLabel;
                // On change, a GET request goes by AJAX to the ChangedCountry action of UserEdit
                // in AREA_NAME, blocking the form while it runs.
                _selCountry.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "UserEdit",
                    ActionName = "ChangedCountry",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            { 
                                // The name is kept as spelled; it becomes the parameter name that
                                // carries the URI-encoded selected value in the request.
                                Name = "contrySelected",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => this._selCountry,
                                    AddEncodeUri = true
                                }
                            }
                    })
                });     
                
                // The node id is attached only when the user, the contact and the country code
                // node all exist and the node is enabled; otherwise the data node keeps whatever
                // NodeId it had.
                if(this.Model.CurrentUser.HasValue && this.Model.CurrentUser.Value.Contact.HasValue && this.Model.CurrentUser.Value.Contact.Value.CountryCode != null && this.Model.CurrentUser.Value.Contact.Value.CountryCode.IsEnabled)
                {
                    // The identifier links the model's country code node back to this dropdown
                    // through its element name, a "Country" label and the dropdown's sentence
                    // code.
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentUser.Value.Contact.Value.CountryCode);
                                           
                    nodeId.Name = _selCountry.Name;             
                    nodeId.Label = new StringValueWrapper("Country");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.selCountry");
                    this.Model.CurrentUser.Value.Contact.Value.CountryCode.NodeId = nodeId;
                }
                            
                // This runs last, once the trigger and node id are in place, and passes the
                // dropdown with the single action key of its change handler.
                this.GetServiceActionConfiguration(new List<string>(){"UserEdit.ChangedCountry"}, this._selCountry);
                    
            }    
        }        
         
        /// <summary>
        /// The third cell of row 0 uses the "Validation" CSS class and gets no child elements here.
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow0Cell3Element()
        {
            if(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell3 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell3 =  new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0
                
                };  
            }
        }        
         
        /// <summary>
        /// Builds row 1 of the contact table together with its three cells.
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow1Element()
        {
            if(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1 == null)
            {
                // IsVisible is a delegate, so the row's visibility is recomputed on each
                // evaluation: it is true only while CurrentPerspective equals Update and false for
                // any other perspective.
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1 =  new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(((UserEditModel) this.Model).CurrentPerspective ,UserEditPerspectiveEnum.Update)),
                    ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable
                
                };  
                // Cells are created and added in the order 1, 2, 3, which fixes their column
                // order. Each initializer runs before its Add, so the added field has been
                // assigned.
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow1Cell1Element();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell1);                
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow1Cell2Element();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell2);                
                this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow1Cell3Element();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell3);                                
            }
        }                
        /// <summary>
        /// The first cell of row 1 uses the "Label" class and holds only the address label.
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow1Cell1Element()
        {
            if(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell1 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell1 =  new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1
                
                };  
                // The child collection is created here, before the label initializer runs, so the
                // Add below has a collection to add to.
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAddressLabelElement();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell1.ChildElements.Add(this._lblAddressLabel);                                
            }
        }                
        /// <summary>
        /// Creates the address label tied to the element id "txtAddress".
        /// </summary>
        public virtual void InitializeAddressLabelElement()
        {
            if (this._lblAddressLabel == null)
            {
                // The screen code is recorded on the controller; AddIfNew keeps it from being
                // listed twice when several labels of this screen are built.
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
                 this._lblAddressLabel =  new MVCViewLabel("Community.Users.UserEdit.txtAddress")
                {
                    Controller = this,
                    Id = "lblAddressLabel",
                    ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell1,
                    AssociatedElementId = "txtAddress"
                
                };
                 // The label text is set to a fixed "Address" wrapper right after construction.
                 this._lblAddressLabel.Text =  new StringValueWrapper("Address");
                 // Sentence values are emitted only when the text is a format wrapper; with any
                 // other wrapper type no data-sentencevalues attribute is added.
                 if (this._lblAddressLabel.Text is StringFormatValueWrapper)
                 {
                     var sentenceValues = new List<Object>();
                     var strFormatValue = this._lblAddressLabel.Text as StringFormatValueWrapper;
                     foreach (var stringValueWraper in strFormatValue.Values)
                     {
                         // Each format value becomes an entry with an empty sentence code. A value
                         // that is missing is written as an empty string, so the list always has
                         // one entry per format value.
                         sentenceValues.Add(new {sentenceCode = string.Empty, sentenceValue = stringValueWraper.HasValue ? stringValueWraper.Value : string.Empty});
                     }
                     // The list is serialized into an HTML-attribute-ready JSON string, one object
                     // per format value, in the same order.
                     this._lblAddressLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                 }
            }
        }                    
        /// <summary>
        /// The second cell of row 1 uses the "Field" class and holds the address text box.
        /// </summary>
        public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow1Cell2Element()
        {
            if(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell2 == null)
            {
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell2 =  new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1
                
                };  
                // As in the label cell, the child collection is created first, then
                // InitializeAddressElement assigns _txtAddress, and only then is it added.
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAddressElement();
                this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell2.ChildElements.Add(this._txtAddress);                                
            }
        }                                                
        
    }
}
