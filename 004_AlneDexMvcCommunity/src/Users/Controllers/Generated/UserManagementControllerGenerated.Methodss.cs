/*
 * Builds three search-form view elements for the user management screen once each: a province text
 * box, a country drop-down and a search button. Each is stored in ViewData under its id. Each
 * initializer does work only while its backing field is null, so later calls keep the first
 * element. The text box and drop-down read the model's search criteria when they are built, so the
 * model must be populated before these methods run. The two inputs also put a node identifier
 * carrying their name and label on their search-criteria value and attach a label element with
 * that text. The button's click trigger sends an AJAX GET to the quick-search action and reads the
 * all-words text box only when the argument is resolved.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Pagination;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.Receiver.Services.Contracts;
    using AlneDex.Archive.Client;
    using AlneDex.Mvc.Community.Users;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Community.Users.Controllers;
    using AlneDex.Common.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Metamodel;
    using Fenlalio.CommonLibrary.Services.Contracts.Models;
    using AlneDex.Mvc.Community.Users.Views;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.Translator.Mvc.Helpers;
    using AlneDex.Common.Constants;
    using AlneDex.Common.Services.Contracts;

    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.UserManagementModel>
    {
        #region Methodss
        public virtual void InitializeProvinceElement()
        {
            // The null check makes this method idempotent, so a second call leaves the existing
            // text box, its label and its ViewData entry unchanged.
            if ( _txtProvince == null)
            {
                // One empty wrapper instance serves as both help text and title, so the box shows
                // no tooltip or help.
                StringValueWrapper defaultValue = new StringValueWrapper("");
                UserManagementControllerGenerated thisValue = this;
                _txtProvince = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserManagement.txtProvince")
                {
                    Controller = this,
                    Id = "txtProvince",
                    Name = "txtProvince",
                    ValueNode = () => this.Model.SearchCriteria.Value.Province,
                    HelpText = defaultValue,
                    Title = defaultValue,
                    Value = this.Model.SearchCriteria.Value.Province,
                    MaxLength = 100
                };
                // The identifier ties the Province value node to the element name and label, and
                // it is stored back on the node as its NodeId.
                MVCViewElementNodeIdentifier identifier = null;
                // Associate a label to element.
                identifier = new MVCViewElementNodeIdentifier( this.Model.SearchCriteria.Value.Province);
                identifier.Name = "txtProvince";
                this.Model.SearchCriteria.Value.Province.NodeId = identifier;
                identifier.Label = new StringValueWrapper("State/Province");
                // The label's Text is the same wrapper object as identifier.Label, so the label
                // and identifier carry the same "State/Province" text.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel txtProvinceLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserManagement.txtProvince" ) {  Id = "ProvinceLabel", Controller=this, Text=identifier.Label } ;
                _txtProvince.AssociatedLabel = txtProvinceLabel ;
                // The ViewData key matches the element Id and Name, so the key, the Id and the
                // Name must change together.
                this.ViewData["txtProvince"] = _txtProvince;
            } // if
        } // InitializeProvinceElement

        public virtual void InitializeCountryElement()
        {
            if ( _selCountry == null)
            {
                StringValueWrapper defaultValue = new StringValueWrapper("");
                UserManagementControllerGenerated thisValue = this;
                // The location reference list is fetched when the select is built. Each item
                // becomes an option whose text is the item's description and whose value is its
                // code. An option is selected only when Country has a value equal to that item's
                // code: with Country "X1", only the option coded "X1" is marked, and with no
                // Country set, none is.
                _selCountry = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Users.UserManagement.selCountry")
                {
                    Controller = this,
                    Id = "selCountry",
                    Name = "selCountry",
                    ValueNode = () => this.Model.SearchCriteria.Value.Country,
                    HelpText = defaultValue,
                    Title = defaultValue,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Down,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>( base.Model.GetLocationRefDataList(),
                    new MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(item => new MVCViewOption {Text = new  StringValueWrapper(item.Value.Description.Value), Value = item.Value.Code , Selected = this.Model.SearchCriteria.Value.Country.HasValue && this.Model.SearchCriteria.Value.Country.Value.Equals(item.Value.Code.Value) }))
                };
                MVCViewElementNodeIdentifier identifier = null;
                // Associate a label to element.
                identifier = new MVCViewElementNodeIdentifier( this.Model.SearchCriteria.Value.Country);
                identifier.Name = "selCountry";
                // As with the province box, the identifier is written onto the Country value node
                // so the node carries the element name and "Country" label.
                this.Model.SearchCriteria.Value.Country.NodeId = identifier;
                identifier.Label = new StringValueWrapper("Country");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel selCountryLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserManagement.selCountry" ) {  Id = "CountryLabel", Controller=this, Text=identifier.Label } ;
                _selCountry.AssociatedLabel = selCountryLabel ;
                this.ViewData["selCountry"] = _selCountry;
            } // if
        } // InitializeCountryElement

        public virtual void InitializeGoButtonElement()
        {
            if ( _btnGoButton == null)
            {
                // "Search" is used as the button caption, title and help text alike.
                StringValueWrapper defaultValue = new StringValueWrapper("Search");
                _btnGoButton = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Users.UserManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass="btn btn-main btn-sm" ,
                    HelpText = defaultValue,
                    Title = defaultValue,
                    Text = defaultValue
                };
                if ( _btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _btnGoButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    if ( stringFormat != null)
                    {
                        foreach ( Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValue in stringFormat.Values) 
                        {
                            // Every format argument is recorded with an empty NodeId, and an
                            // argument without a value becomes an empty string rather than null.
                            sentenceValues.Add(new { NodeId ="" , Value = (stringValue.HasValue ? stringValue.Value : string.Empty)  });
                        } // foreach
                        // The collected values are serialized into the data-sentencevalues
                        // attribute in the order the format supplies them.
                        _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    } // if
                }
                // The perspective and initAction are captured as strings when the button is built,
                // so later changes to the model do not alter them. The all-words value is read
                // through a lambda from _txtAllWords2Search and URI-encoded. displayAdvancedParams
                // is fixed to "false", so this button always requests the simple search. BlockForm
                // is set while the AJAX call runs.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                     AreaName = AREA_NAME , ControllerName = "UserManagement", ActionName = "QuickSearchAjax", UseAjax = true, BlockForm = true,  Method = System.Web.Mvc.HttpVerbs.Get , Arguments = new MVCViewArgumentCollection(
                     new MVCViewArgument { Name="perspective" , Value= new StringValueWrapper( base.Model.CurrentPerspective.ToString())}, 
                     new MVCViewArgument { Name="initAction" , Value= new StringValueWrapper( base.Model.InitAction.ToString())}, 
                     new MVCViewArgument { Name="allWords2Search" , Value= new MVCViewFormElementArgumentValue {Element =()=>_txtAllWords2Search , AddEncodeUri= true }}, 
                     new MVCViewArgument { Name="displayAdvancedParams" , Value= new StringValueWrapper( "false")}
                     )
                }
                );
                // The button is stored in ViewData only after its click trigger is attached.
                this.ViewData["btnGoButton"] = _btnGoButton;
                // The base class receives the "UserManagement.QuickSearchAjax" action key together
                // with the finished button.
                base.GetServiceActionConfiguration(new List<string> {"UserManagement.QuickSearchAjax" }, _btnGoButton);
            } // if
        } // InitializeGoButtonElement

        #endregion Methodss
    } // UserManagementControllerGenerated
}
