/*
 * Builds, on first use, the company lookup for this controller's model: a lookup bound to
 * Model.CompanyName, with a hidden field bound to Model.CompanyCode, a text box, an Ajax trigger
 * that asks the SuggestCompanies action for matches, and a row creator that turns each entry of
 * Model.CompaniesList into an autocomplete row. The parameterless InitializeCompanyNameElement
 * drives the rest, and it has to set _lkpCompanyName before it calls the hidden and text
 * initializers, because they use that field as their parent. The markup for each suggestion row
 * comes from a chain of methods that take parent, item and row index. Each of them puts the index
 * at the end of its ids so that rows stay distinct. Model nodes get node identifiers that tie them
 * to the element that renders them.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;



    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    
    

    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Community.Companies.Models;

    public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<UserSpanishRegisterModel> {

        #region Element Initialization

        /// <summary>
        /// Builds the lookup only while _lkpCompanyName is null, so later calls change nothing. It
        /// is not the same method as the three-argument InitializeCompanyNameElement further down,
        /// which builds one span for a suggestion row.
        /// </summary>
        public virtual void InitializeCompanyNameElement() {
        if (_lkpCompanyName == null) {
            #region Element Instantiation
            MVCViewLookup lkpCompanyName_ = new MVCViewLookup();
lkpCompanyName_.Controller = this;
lkpCompanyName_.Id = "lkpCompanyName";
lkpCompanyName_.ValueNode = () => Model.CompanyName;
lkpCompanyName_.CssClass = "registrationLookup";
lkpCompanyName_.Alt = new StringValueWrapper("The name of the company you work for (indicate your name if you are an independent worker)");
lkpCompanyName_.ParentElement = _divContainer_CompanyName;
// Value takes the name and HiddenValue takes the code, so a company already held in the model
// shows both its text and its key.
lkpCompanyName_.Value = Model.CompanyName;
lkpCompanyName_.HiddenValue = Model.CompanyCode;
lkpCompanyName_.RemoveInputText = false;
lkpCompanyName_.CopySelectedContentTo = "divSelectedCompanyInfoContainer";
lkpCompanyName_.RenderAsDiv = true;

// This field is stored before the children are built, because their ParentElement reads
// _lkpCompanyName and would otherwise be null.
_lkpCompanyName = lkpCompanyName_;

            #endregion
            // The hidden initializer only builds when its own field is null, so a hidden field
            // that already exists is reused here. Its Controller is set again either way.
            InitializeCompanyNameHiddenElement();
        _lkpCompanyName.HiddenField = _hdnCompanyNameHidden;
    _lkpCompanyName.HiddenField.Controller = this;
            
            InitializeCompanyNameTextElement();
        _lkpCompanyName.TextField = _txtCompanyNameText;
    _lkpCompanyName.TextField.Controller = this;
        
                #region AutoComplete Properties Initialization
            // The autocomplete object belongs to the lookup, and only its controller is set here.
            _lkpCompanyName.AutoComplete.Controller = this;
                

                
                #endregion
                #region BindTrigger Initialization
            // Binding sends an Ajax GET to SuggestCompanies in this area and blocks the form while
            // it waits. The lambda reads companyName from the text box when the call is made, not
            // when the trigger is built, and the value is URI-encoded.
            _lkpCompanyName.BindTrigger = new MVCViewElementCallActionTrigger() {

                AreaName = AREA_NAME,
            ControllerName = "UserSpanishRegister",
            ActionName = "SuggestCompanies",
            UseAjax = true,
            BlockForm = true,
            Method = HttpVerbs.Get,
            Arguments = new MVCViewArgumentCollection (new MVCViewArgument[] {
                new MVCViewArgument() {
                    Name = "companyName",
                    Value = new MVCViewFormElementArgumentValue() { Element = () => _txtCompanyNameText , AddEncodeUri = true }
                }
            })
            };


                #endregion
                
      // For each row index and item, this builds a row with a single column. The column's data
      // keys HiddenValue and TextValue carry the company's Code and Name.
      var lkpCompanyName_templateCompanyTemplate = new MVCViewAutoCompleteRowCreator<GetCompanyInfoForAutocompleteQueryResultSetModelValueNode>((rowIdxCompanyTemplate, item) => {

          var rowCompanyTemplate = new MVCViewAutoCompleteRow(_lkpCompanyName.AutoComplete, rowIdxCompanyTemplate);
var columnCompanyTemplate = new MVCViewAutoCompleteColumn(rowCompanyTemplate) {
    DataKeyValues = {
        {"HiddenValue" , item.Value.Code} , {"TextValue" , item.Value.Name}
    }
};
rowCompanyTemplate.Columns.Add(columnCompanyTemplate);
// The column's only element is that row's container div. Row 2, for example, yields
// divCompanyInfoContainer_2 and child ids that also end in _2.
columnCompanyTemplate.Elements.Add(InitializeCompanyInfoContainerElement(rowCompanyTemplate, item, rowIdxCompanyTemplate));
return rowCompanyTemplate;



      });
      // Rows come from Model.CompaniesList, and each entry is passed through the template above
      // together with its index.
      _lkpCompanyName.AutoComplete.RowCreator =  new MVCViewAutoCompleteValueNodeRowsCreator<GetCompanyInfoForAutocompleteQueryResultSetModelValueNode, GetCompanyInfoForAutocompleteQueryResultSetModel>(Model.CompaniesList,lkpCompanyName_templateCompanyTemplate);
            
            MVCViewElementNodeIdentifier lkpCompanyName_rendererIdentifier = null;
lkpCompanyName_rendererIdentifier = new MVCViewElementNodeIdentifier(Model.CompanyName) { Name = "lkpCompanyName"};
((NodeBase<INode>)Model.CompanyName).NodeId = lkpCompanyName_rendererIdentifier;
// The identifier and the MVCViewLabel below share one wrapper, so both show the text "Company".
lkpCompanyName_rendererIdentifier.Label = new StringValueWrapper("Company");
var companyNameLabelLabel = new MVCViewLabel()
{
  Id="CompanyNameLabel",
  Controller=this,
  Text= lkpCompanyName_rendererIdentifier.Label
};
_lkpCompanyName.AssociatedLabel = companyNameLabelLabel;

            
        }
}
        /// <summary>
        /// If this is called on its own before the lookup exists, ParentElement is set to null, and
        /// a later lookup build reuses this instance as it is.
        /// </summary>
        public virtual void InitializeCompanyNameHiddenElement() {
        if (_hdnCompanyNameHidden== null) {
            #region Element Instantiation
            MVCViewHidden hdnCompanyNameHidden_ = new MVCViewHidden();
hdnCompanyNameHidden_.Controller = this;
hdnCompanyNameHidden_.Id = "hdnCompanyNameHidden";
hdnCompanyNameHidden_.Name = "hdnCompanyNameHidden";
hdnCompanyNameHidden_.ValueNode = () => Model.CompanyCode;
hdnCompanyNameHidden_.ParentElement = _lkpCompanyName;
hdnCompanyNameHidden_.Value = Model.CompanyCode;

_hdnCompanyNameHidden = hdnCompanyNameHidden_;

            #endregion
            // The identifier is attached only when CompanyCode exists and is enabled. Otherwise
            // its NodeId is left as it was.
            if (!ReferenceEquals(Model.CompanyCode, null) && ((NodeBase<INode>)Model.CompanyCode).IsEnabled) {

         MVCViewElementNodeIdentifier hdnCompanyNameHidden_rendererIdentifier = new MVCViewElementNodeIdentifier(Model.CompanyCode) { Name = "txtCompanyNameText"};
        ((NodeBase<INode>)Model.CompanyCode).NodeId = hdnCompanyNameHidden_rendererIdentifier;

    }

}
    }
        public virtual void InitializeCompanyNameTextElement() {
        if (_txtCompanyNameText== null) {
            #region Element Instantiation
            // HelpText and Title share this single empty wrapper instance.
            var txtCompanyNameText_emptyText = new StringValueWrapper("");
            // The constructor takes a dotted key string rather than the element id, which is set
            // separately below.
            var txtCompanyNameText_ = new MVCViewTextBox("Community.Users.UserSpanishRegister.txtCompanyNameText");
txtCompanyNameText_.Controller = this;
txtCompanyNameText_.Id = "txtCompanyNameText";
txtCompanyNameText_.Name = "txtCompanyNameText";
txtCompanyNameText_.ValueNode = () => Model.CompanyName;
txtCompanyNameText_.ParentElement = _lkpCompanyName;
txtCompanyNameText_.HelpText = txtCompanyNameText_emptyText;
txtCompanyNameText_.Title = txtCompanyNameText_emptyText;
txtCompanyNameText_.Value =  Model.CompanyName;

_txtCompanyNameText = txtCompanyNameText_;

            #endregion
            // The same rule as the hidden field: no identifier when CompanyName is null or
            // disabled. If one is set, the lookup initializer overwrites it afterwards.
            if (!ReferenceEquals(Model.CompanyName, null) && ((NodeBase<INode>)Model.CompanyName).IsEnabled) {

         MVCViewElementNodeIdentifier txtCompanyNameText_rendererIdentifier = new MVCViewElementNodeIdentifier(Model.CompanyName) { Name = "txtCompanyNameText"};
        ((NodeBase<INode>)Model.CompanyName).NodeId = txtCompanyNameText_rendererIdentifier;

    }

}
    }

   /// <summary>
   /// Builds one row's outer div and adds three children in this order: logo image, info div, then
   /// the dummy element. The order of the Add calls is the order the children are stored in.
   /// </summary>
   public virtual MVCViewDiv InitializeCompanyInfoContainerElement(MVCViewElement parent, GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate) {
        MVCViewDiv divCompanyInfoContainer = new MVCViewDiv() { Controller = this, Id = string.Format("divCompanyInfoContainer_{0}", rowIdxCompanyTemplate) ,  ParentElement = parent };
        // A fresh collection is assigned before the Add calls, so the div holds only these three
        // children.
        divCompanyInfoContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
var imgCompanyImage = InitializeCompanyImageElement(divCompanyInfoContainer, item, rowIdxCompanyTemplate);
divCompanyInfoContainer.ChildElements.Add(imgCompanyImage);
var divCompanyInfo = InitializeCompanyInfoElement(divCompanyInfoContainer, item, rowIdxCompanyTemplate);
divCompanyInfoContainer.ChildElements.Add(divCompanyInfo);
var divCompanyInfoContainerdummyElement = InitializeCompanyInfoContainerdummyElement(divCompanyInfoContainer, item, rowIdxCompanyTemplate);
divCompanyInfoContainer.ChildElements.Add(divCompanyInfoContainerdummyElement);
return divCompanyInfoContainer; }
    
    /// <summary>
    /// Builds the row's left-floated logo image. Its id ends in the row index, for example
    /// imgCompanyImage_0 for the first row.
    /// </summary>
    public virtual MVCViewImage InitializeCompanyImageElement(MVCViewElement parent, GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate) {
       var item_Name = item.Value.Name;
       // The alt text, help text and title hold the company's name. The image source is the
       // item's LogoImage.
       var imgCompanyImage = new MVCViewImage("Community.Users.UserSpanishRegister.imgCompanyImage@Alt") { Controller = this, Id = string.Format("imgCompanyImage_{0}", rowIdxCompanyTemplate) , CssClass = "pull-left loadingCursorImg" , Alt = item.Value.Name ,  ParentElement = parent , HelpText = item_Name , Title = item_Name , Source = item.Value.LogoImage    };
return imgCompanyImage; }
    
   /// <summary>
   /// Builds the left-floated, left-margined info div that holds the name span, a line break and
   /// the details span, in that order.
   /// </summary>
   public virtual MVCViewDiv InitializeCompanyInfoElement(MVCViewElement parent, GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate) {
        MVCViewDiv divCompanyInfo = new MVCViewDiv() { Controller = this, Id = string.Format("divCompanyInfo_{0}", rowIdxCompanyTemplate) , CssClass = "pull-left MarginLeft5" ,  ParentElement = parent };
        divCompanyInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
var spnCompanyName = InitializeCompanyNameElement(divCompanyInfo, item, rowIdxCompanyTemplate);
divCompanyInfo.ChildElements.Add(spnCompanyName);
var brCompanyInfobreakline = InitializeCompanyInfobreaklineElement(divCompanyInfo, item, rowIdxCompanyTemplate);
divCompanyInfo.ChildElements.Add(brCompanyInfobreakline);
var spnCompanyDetails = InitializeCompanyDetailsElement(divCompanyInfo, item, rowIdxCompanyTemplate);
divCompanyInfo.ChildElements.Add(spnCompanyDetails);
return divCompanyInfo; }
    
   /// <summary>
   /// Builds the span that shows one suggestion's company name. Its id also ends in the row index,
   /// for example spnCompanyName_4.
   /// </summary>
   public virtual MVCViewSpan InitializeCompanyNameElement(MVCViewElement parent, GetCompanyInfoForAutocompleteQueryResultSetModelValueNode item, int rowIdxCompanyTemplate) {
var spnCompanyName = new MVCViewSpan() { Controller = this, Id = string.Format("spnCompanyName_{0}", rowIdxCompanyTemplate), ValueNode = () => item.Value.Name , ParentElement = parent };
             // Text is null when the item has no value or its Name has none, so an empty
             // suggestion renders without a name.
             spnCompanyName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : (IValueWrapper<string>)null;
             // Only a StringFormatValueWrapper gets the extra attribute. A plain name wrapper
             // skips this block.
             if(spnCompanyName.Text is StringFormatValueWrapper){
                var sentenceData = new List<Object>();
                    var sentence = spnCompanyName.Text as StringFormatValueWrapper;
                    foreach(var value in sentence.Values){
                        // Each format value becomes an object with an empty Text and its Value,
                        // and missing values become empty strings. Two values, one of them
                        // missing, give two entries with Value set to the first value and to an
                        // empty string.
                        sentenceData.Add(new {Text = string.Empty, Value = value.HasValue ? value.Value : string.Empty});        
                    }
                    // The list is serialized into data-sentencevalues through JsonHelper's
                    // attribute serializer.
                    spnCompanyName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceData);
               }
           // The identifier is set only when the item has a value and its Name node exists and is
           // enabled, which guards every cast and dereference on this line.
           if (item.HasValue && !ReferenceEquals(item.Value.Name, null) && ((NodeBase<INode>)item.Value.Name).IsEnabled) {
var spnCompanyName_renderer = new MVCViewElementNodeIdentifier(item.Value.Name) { Name = string.Format("spnCompanyName_{0}", rowIdxCompanyTemplate)};
        ((NodeBase<INode>)item.Value.Name).NodeId = spnCompanyName_renderer;

    }
return spnCompanyName; }











        #endregion

       }
}
