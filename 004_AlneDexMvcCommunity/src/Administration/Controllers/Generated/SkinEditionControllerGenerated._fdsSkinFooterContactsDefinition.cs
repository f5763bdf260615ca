using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Wrappers;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Helpers;
using AlneDex.Mvc.Community.Helpers;
using System.ServiceModel;
using Newtonsoft.Json;

using AlneDex.Mvc.Community.Administration.Models;


namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	/// <summary>
	///Controller that contains all the logic to Edit Skin for the Administration
	/// </summary>
public abstract partial class SkinEditionControllerGenerated: CommunityControllerBase<SkinEditionModel> {

///<summary>
/// MVCViewFieldSet variable that represents the fdsSkinFooterContactsDefinition
/// The fdsSkinFooterContactsDefinition represents a html &lt;fieldset /&gt; HTML element in the view  mapped to the &lt;SkinFooterContacts&gt; element in the &lt;Screen Id="Community.Administration.SkinEdition" Name="Skin Edition" ScreenType="3" ApplicationId="1" Enabled="True" Photo.Module="Administration" Photo.Action="ObtainScreenImage" HelpText="This screen is used to Edit Skin'&gt;
///The element represents a fieldset in Skin Footer Contacts follow HTML tag &lt;fieldset /&gt;
///&lt;MVCViewFieldSet Case="CamelCase" Label="Community.Administration.SkinEdition.fdsSkinFooterContactsDefinition" Id="fdsSkinFooterContactsDefinition" ModelNodePath="CurrentContacts" ModelNodeName="CurrentContacts" Type="Community.Models.Administration.Skin Contact, Community.Models.Administration, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null" IteratorInterfaceType="Fenlalio.CommonLibrary.ViewData.IValueNode" IteratorType="AlneDex.Mvc.Community.Administration.Models.SkinContactsModel" /&gt;
///The MVCViewFieldSet is created based on the following XML definition in the page  5 line 1586. The variable declaration is created on line 50 and it is initialized through a method called InitializeSkinFooterContactsDefinitionElement on line 195
///</summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSkinFooterContactsDefinition;

///<summary>
/// MVCViewDiv variable that represents the divSkinFooterContactsEmail_Container
/// The divSkinFooterContactsEmail_Container represents a html &lt;div /&gt; HTML element in the view  mapped to the &lt;divContainer&gt; element in the &lt;MVCViewFieldSet&gt;'&gt;
///The element represents a container aka div in Skin Footer Contacts Email  follow HTML tag &lt;div /&gt;
///&lt;divContainer Display="true" Id="divSkinFooterContactsEmail_Container" /&gt;
///The MVCViewDiv is created based on the following XML definition in the page  5 line 1594. The variable declaration is created on line 59 and it is initialized through a method called InitializeSkinFooterContactsEmail_ContainerElement on line 307
///</summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinFooterContactsEmail_Container;

///<summary>
/// MVCViewLabel variable that represents the lblSkinFooterContactsEmail_Label
/// The lblSkinFooterContactsEmail_Label represents a html &lt;label /&gt; HTML element in the view  mapped to the &lt;MVCViewLabel&gt; element in the &lt;MVCViewFieldSet&gt;'&gt;
///The element represents a label in Skin Footer Contacts Email  follow HTML tag &lt;label /&gt;
///&lt;MVCViewLabel Display="true" CssClass="Bold Label Width30 AlignRight formLabelField" Id="lblSkinFooterContactsEmail_Label" Label="Community.Administration.SkinEdition.lblSkinFooterContactsEmail_Label" Text="Email:" AssociatedElementId="txtSkinFooterContactsEmail_Field" /&gt;
///The MVCViewLabel is created based on the following XML definition in the page  5 line 1609. The variable declaration is created on line 63 and it is initialized through a method called InitializeSkinFooterContactsEmail_LabelElement on line 307
///</summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinFooterContactsEmail_Label;

///<summary>
/// MVCViewTextBox variable that represents the txtSkinFooterContactsEmail_Field
/// The txtSkinFooterContactsEmail_Field represents a html &lt;input /&gt; HTML element in the view  mapped to the &lt;MVCViewTextBox&gt; element in the &lt;MVCViewFieldSet&gt;'&gt;
///The element represents a textbox in Skin Footer Contacts Email  follow HTML tag &lt;input /&gt;
///&lt;MVCViewTextBox Display="true" CssClass="Field Width30" Id="txtSkinFooterContactsEmail_Field" Label="Community.Administration.SkinEdition.txtSkinFooterContactsEmail_Field" Name="txtSkinFooterContactsEmail_Field" AssociatedLabelId="lblSkinFooterContactsEmail_Label" ReadOnly="True" Password="False" Alt="Email" Pattern="" MaxLength="100" /&gt;
///The MVCViewTextBox is created based on the following XML definition in the page  5 line 1620. The variable declaration is created on line 67 and it is initialized through a method called InitializeSkinFooterContactsEmail_FieldElement on line 337
///</summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSkinFooterContactsEmail_Field;

///<summary>
/// MVCViewDiv variable that represents the divSkinFooterContactsScheduleInfo_Container
/// The divSkinFooterContactsScheduleInfo_Container represents a html &lt;div /&gt; HTML element in the view  mapped to the &lt;divContainer&gt; element in the &lt;MVCViewFieldSet&gt;'&gt;
///The element represents a container aka div in Skin Footer Contacts Schedule Info  follow HTML tag &lt;div /&gt;
///&lt;divContainer Display="true" Id="divSkinFooterContactsScheduleInfo_Container" /&gt;
///The MVCViewDiv is created based on the following XML definition in the page  5 line 1636. The variable declaration is created on line 75 and it is initialized through a method called InitializeSkinFooterContactsScheduleInfo_ContainerElement on line 438
///</summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSkinFooterContactsScheduleInfo_Container;

///<summary>
/// MVCViewLabel variable that represents the lblSkinFooterContactsScheduleInfo_Label
/// The lblSkinFooterContactsScheduleInfo_Label represents a html &lt;label /&gt; HTML element in the view  mapped to the &lt;MVCViewLabel&gt; element in the &lt;MVCViewFieldSet&gt;'&gt;
///The element represents a label in Skin Footer Contacts Schedule Info  follow HTML tag &lt;label /&gt;
///&lt;MVCViewLabel Display="true" CssClass="Bold Label Width30 AlignRight formLabelField" Id="lblSkinFooterContactsScheduleInfo_Label" Label="Community.Administration.SkinEdition.lblSkinFooterContactsScheduleInfo_Label" Text="Schedule Info:" AssociatedElementId="txtSkinFooterContactsScheduleInfo_Field" /&gt;
///The MVCViewLabel is created based on the following XML definition in the page  5 line 1651. The variable declaration is created on line 79 and it is initialized through a method called InitializeSkinFooterContactsScheduleInfo_LabelElement on line 438
///</summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSkinFooterContactsScheduleInfo_Label;

///<summary>
/// MVCViewTextBox variable that represents the txtSkinFooterContactsScheduleInfo_Field
/// The txtSkinFooterContactsScheduleInfo_Field represents a html &lt;input /&gt; HTML element in the view  mapped to the &lt;MVCViewTextBox&gt; element in the &lt;MVCViewFieldSet&gt;'&gt;
///The element represents a textbox in Skin Footer Contacts Schedule Info  follow HTML tag &lt;input /&gt;
///&lt;MVCViewTextBox Display="true" CssClass="Field Width30" Id="txtSkinFooterContactsScheduleInfo_Field" Label="Community.Administration.SkinEdition.txtSkinFooterContactsScheduleInfo_Field" Name="txtSkinFooterContactsScheduleInfo_Field" AssociatedLabelId="lblSkinFooterContactsScheduleInfo_Label" ReadOnly="True" Password="False" Alt="Schedule Info" Pattern="" MaxLength="200" /&gt;
///The MVCViewTextBox is created based on the following XML definition in the page  5 line 1662. The variable declaration is created on line 83 and it is initialized through a method called InitializeSkinFooterContactsScheduleInfo_FieldElement on line 468
///</summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSkinFooterContactsScheduleInfo_Field;

///<summary>
/// MVCViewLiteral variable that represents the litMasterPageTransformationJS
/// The litMasterPageTransformationJS represents a html &lt;script /&gt; HTML element in the view  mapped to the &lt;MVCViewLiteral&gt; element in the &lt;Screen&gt;'&gt;
///The element represents a literal that contains a JS in Master Page Transformation in URual  follow HTML tag &lt;script /&gt;
///&lt;MVCViewLiteral Display="true" Id="litMasterPageTransformationJS" Text="&lt;script type=&quot;text/javascript&quot;&gt;$(function(){AddUpdateSkinEventListeners()});&lt;/script&gt;" /&gt;
///The MVCViewLiteral is created based on the following XML definition in the page  5 line 1682. The variable declaration is created on line 87 and it is initialized through a method called InitializeMasterPageTransformationJSElement on line 591
///</summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral _litMasterPageTransformationJS;

///<summary>
/// MVCViewForm variable that represents the frmMainForm
/// The frmMainForm represents a html &lt;form /&gt; HTML element in the view  mapped to the &lt;MVCViewForm&gt; element in the &lt;Screen&gt;'&gt;
///The element represents a form in Main Form follow HTML tag &lt;form /&gt;
///&lt;MVCViewForm Case="CamelCase" Label="Community.Administration.SkinEdition.frmMainForm" Id="frmMainForm" /&gt;
///The MVCViewForm is created based on the following XML definition in the page  5 line 1686. The variable declaration is created on line 90 and it is initialized through a method called InitializeMainFormElement on line 604
///</summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

///<summary>
/// MVCViewTable variable that represents the tblMainTable
/// The tblMainTable represents a html &lt;table /&gt; HTML element in the view  mapped to the &lt;MVCViewTable&gt; element in the &lt;MVCViewForm&gt;'&gt;
///The element represents a table in Main Table follow HTML tag &lt;table /&gt;
///&lt;MVCViewTable Case="CamelCase" Label="Community.Administration.SkinEdition.tblMainTable" Style="FormContainer" Id="tblMainTable" /&gt;
///The MVCViewTable is created based on the following XML definition in the page  5 line 1690. The variable declaration is created on line 94 and it is initialized through a method called InitializeMainTableElement on line 613
///</summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;

///<summary>
/// MVCViewTableRow variable that represents the tblMainTable_trRow1
/// The tblMainTable_trRow1 represents a html &lt;tr /&gt; HTML element in the view  mapped to the &lt;MVCViewTableRow&gt; element in the &lt;tblMainTable&gt;'&gt;
///The element represents a table row in Row 1 follow HTML tag &lt;tr /&gt;
///&lt;MVCViewTableRow Case="CamelCase" Label="Community.Administration.SkinEdition.tblMainTable_trRow1" Id="tblMainTable_trRow1" /&gt;
///The MVCViewTableRow is created based on the following XML definition in the page  5 line 1692. The variable declaration is created on line 98 and it is initialized through a method called InitializeMainTableRow1Element on line 621
///</summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRow1;

///<summary>
/// MVCViewTableCell variable that represents the tblMainTable_trRow1_tdCell1
/// The tblMainTable_trRow1_tdCell1 represents a html &lt;td /&gt; HTML element in the view  mapped to the &lt;MVCViewTableCell&gt; element in the &lt;tblMainTable_trRow1&gt;'&gt;
///The element represents a table cell in Cell 1 follow HTML tag &lt;td /&gt;
///&lt;MVCViewTableCell Case="CamelCase" Label="Community.Administration.SkinEdition.tblMainTable_trRow1_tdCell1" Id="tblMainTable_trRow1_tdCell1" /&gt;
///The MVCViewTableCell is created based on the following XML definition in the page  5 line 1694. The variable declaration is created on line 102 and it is initialized through a method called InitializeMainTableRow1Cell1Element on line 634
///</summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRow1TdCell1;

///<summary>
/// MVCViewToolBarWidget variable that represents the tblMainTable_trRow1_tdCell1_tbToolBar
/// The tblMainTable_trRow1_tdCell1_tbToolBar represents a html &lt;div /&gt; HTML element in the view  mapped to the &lt;MVCViewToolBarWidget&gt; element in the &lt;tblMainTable_trRow1_tdCell1&gt;'&gt;
///The element represents a toolbar widget in Cell 1 follow HTML tag &lt;div /&gt;
///&lt;MVCViewToolBarWidget Case="CamelCase" Label="Community.Administration.SkinEdition.tblMainTable_trRow1_tdCell1_tbToolBar" RelatedWidgetId="frmMainForm" Enabled="True" Id="tblMainTable_trRow1_tdCell1_tbToolBar" /&gt;
///The MVCViewToolBarWidget is created based on the following XML definition in the page  5 line 1696. The variable declaration is created on line 106 and it is initialized through a method called InitializeMainTableRow1Cell1ToolBarElement on line 643
///</summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _tblMainTableTrRow1TdCell1TbToolBar;

///<summary>
/// MVCViewTableRow variable that represents the tblMainTable_trRow2
/// The tblMainTable_trRow2 represents a html &lt;tr /&gt; HTML element in the view  mapped to the &lt;MVCViewTableRow&gt; element in the &lt;tblMainTable&gt;'&gt;
///The element represents a table row in Row 2 follow HTML tag &lt;tr /&gt;
///&lt;MVCViewTableRow Case="CamelCase" Label="Community.Administration.SkinEdition.tblMainTable_trRow2" Id="tblMainTable_trRow2" /&gt;
///The MVCViewTableRow is created based on the following XML definition in the page  5 line 1706. The variable declaration is created on line 110 and it is initialized through a method called InitializeMainTableRow2Element on line 681
///</summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRow2;

///<summary>
/// MVCViewTableRow variable that represents the tblMainTable_trRow3
/// The tblMainTable_trRow3 represents a html &lt;tr /&gt; HTML element in the view  mapped to the &lt;MVCViewTableRow&gt; element in the &lt;tblMainTable&gt;'&gt;
///The element represents a table row in Row 3 follow HTML tag &lt;tr /&gt;
///&lt;MVCViewTableRow Case="CamelCase" Label="Community.Administration.SkinEdition.tblMainTable_trRow3" Id="tblMainTable_trRow3" /&gt;
///The MVCViewTableRow is created based on the following XML definition in the page  5 line 2204. The variable declaration is created on line 114 and it is initialized through a method called InitializeMainTableRow3Element on line 691
///</summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRow3;
#region Element Initializers
///<summary>
/// Method that contains the logic that initializes the MVCViewTextBox _txtSkinFooterContactsEmail_Field
/// The txtSkinFooterContactsEmail_Field represents a html &lt;input /&gt; HTML element in the view  mapped to the &lt;MVCViewTextBox&gt; element in the &lt;MVCViewFieldSet&gt;'&gt;
///The element represents a textbox in Skin Footer Contacts Email  follow HTML tag &lt;input /&gt;
///&lt;MVCViewTextBox Display="true" CssClass="Field Width30" Id="txtSkinFooterContactsEmail_Field" Label="Community.Administration.SkinEdition.txtSkinFooterContactsEmail_Field" Name="txtSkinFooterContactsEmail_Field" AssociatedLabelId="lblSkinFooterContactsEmail_Label" ReadOnly="True" Password="False" Alt="Email" Pattern="" MaxLength="100" /&gt;
///The MVCViewTextBox is created based on the following XML definition in the page  5 line 1620
///</summary>
public virtual void InitializeSkinFooterContactsEmail_FieldElement()  {
  // Every initializer is guarded on null, so repeated calls keep the first element and never
  // rebuild or re-add it.
  if(_txtSkinFooterContactsEmail_Field == null)  {
      // One empty wrapper instance serves as both HelpText and Title.
      StringValueWrapper _tempStringValueWrapper42 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
      var _instance = this;
      // ValueNode is a lambda, so it reads Model.CurrentContacts each time it is invoked, while
      // Value is read once here when the element is built. Later model changes show through
      // ValueNode but not through Value. IsEnabled is false only in the View perspective, which is
      // what makes the box read-only there.
      var _element = new MVCViewTextBox("Community.Administration.SkinEdition.txtSkinFooterContactsEmail_Field")  {
            Controller = this,
            Id = @"txtSkinFooterContactsEmail_Field",
            Name =  @"txtSkinFooterContactsEmail_Field",
            ValueNode = () => Model.CurrentContacts.Value.Email,
            CssClass =  @"Field Width30",
            IsEnabled = !(Model.CurrentPerspective.Equals(SkinEditionPerspectiveEnum.View)),
            Alt =  new StringValueWrapper(@"Email"),
            ParentElement = _divSkinFooterContactsEmail_Container,
            HelpText = _tempStringValueWrapper42,
            Title = _tempStringValueWrapper42,
            Value = new StringValueWrapper(Model.CurrentContacts.Value.Email.GetValueFromCulture(true)),
            MaxLength = 100,  
        };
        // The field is assigned only after the initializer has finished, so the null guard sees
        // null until the element is fully built.
        _instance._txtSkinFooterContactsEmail_Field = _element;
      // This reads the label field as it is at this moment, so the label initializer must run
      // before this method. Otherwise AssociatedLabel stays null for the life of the element,
      // because the null guard never rebuilds it.
      _txtSkinFooterContactsEmail_Field.AssociatedLabel = _lblSkinFooterContactsEmail_Label;
 // An identifier is attached only when contacts are present, Email is set and Email is enabled; in
 // every other case the node keeps whatever NodeId it already had. ReferenceEquals is used so that
 // any overloaded == on the node type cannot affect the null test.
 if (Model.CurrentContacts.HasValue && !ReferenceEquals(Model.CurrentContacts.Value.Email, null) && Model.CurrentContacts.Value.Email.IsEnabled) {
 // The identifier links the model node back to this input by name, and to the label's text and
 // sentence code. The strings must match the Id at 201 and the label's Id and Text, or the node
 // points at an element that does not exist.
 MVCViewElementNodeIdentifier _emailNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentContacts.Value.Email);
 _emailNodeIdentifier.Name = @"txtSkinFooterContactsEmail_Field";
 _emailNodeIdentifier.Label = new StringValueWrapper(@"Email:");
 _emailNodeIdentifier.SentenceCode = new StringValueWrapper(@"Community.Administration.SkinEdition.lblSkinFooterContactsEmail_Label");
 Model.CurrentContacts.Value.Email.NodeId = _emailNodeIdentifier;
}
	}
}

///<summary>
/// Method that contains the logic that initializes the MVCViewDiv _divSkinFooterContactsScheduleInfo_Container
/// The divSkinFooterContactsScheduleInfo_Container represents a html &lt;div /&gt; HTML element in the view  mapped to the &lt;divContainer&gt; element in the &lt;MVCViewFieldSet&gt;'&gt;
///The element represents a container aka div in Skin Footer Contacts Schedule Info  follow HTML tag &lt;div /&gt;
///&lt;divContainer Display="true" Id="divSkinFooterContactsScheduleInfo_Container" /&gt;
///The MVCViewDiv is created based on the following XML definition in the page  5 line 1636
///</summary>
public virtual void InitializeSkinFooterContactsScheduleInfo_ContainerElement()  {
  if(_divSkinFooterContactsScheduleInfo_Container == null)  {
    // ParentElement takes the fieldset field as it is now; if the fieldset has not been created
    // yet this stays null. The fieldset should therefore be built before its containers.
    _divSkinFooterContactsScheduleInfo_Container = new MVCViewDiv()  {
      Controller = this,
      Id = @"divSkinFooterContactsScheduleInfo_Container",
      ChildElements = new MVCViewElementCollection<MVCViewElement>(),
      ParentElement = _fdsSkinFooterContactsDefinition
    };
    // The label is built before the field, so when the field's initializer assigns AssociatedLabel
    // it finds a non-null label. Swapping these two pairs would leave the field without its label.
    InitializeSkinFooterContactsScheduleInfo_LabelElement();
    // Children are added in the order label and then field, which is also the order they render
    // inside the div.
    _divSkinFooterContactsScheduleInfo_Container.ChildElements.Add(_lblSkinFooterContactsScheduleInfo_Label);
    InitializeSkinFooterContactsScheduleInfo_FieldElement();
    _divSkinFooterContactsScheduleInfo_Container.ChildElements.Add(_txtSkinFooterContactsScheduleInfo_Field);
	}
}

///<summary>
/// Method that contains the logic that initializes the MVCViewLabel _lblSkinFooterContactsScheduleInfo_Label
/// The lblSkinFooterContactsScheduleInfo_Label represents a html &lt;label /&gt; HTML element in the view  mapped to the &lt;MVCViewLabel&gt; element in the &lt;MVCViewFieldSet&gt;'&gt;
///The element represents a label in Skin Footer Contacts Schedule Info  follow HTML tag &lt;label /&gt;
///&lt;MVCViewLabel Display="true" CssClass="Bold Label Width30 AlignRight formLabelField" Id="lblSkinFooterContactsScheduleInfo_Label" Label="Community.Administration.SkinEdition.lblSkinFooterContactsScheduleInfo_Label" Text="Schedule Info:" AssociatedElementId="txtSkinFooterContactsScheduleInfo_Field" /&gt;
///The MVCViewLabel is created based on the following XML definition in the page  5 line 1651
///</summary>
public virtual void InitializeSkinFooterContactsScheduleInfo_LabelElement()  {
  if(_lblSkinFooterContactsScheduleInfo_Label == null)  {
      StringValueWrapper _tempStringValueWrapper43 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Schedule Info:");
    _lblSkinFooterContactsScheduleInfo_Label = new MVCViewLabel("Community.Administration.SkinEdition.lblSkinFooterContactsScheduleInfo_Label")  {
      Controller = this,
      Id = @"lblSkinFooterContactsScheduleInfo_Label",
      CssClass = @"Bold Label Width30 AlignRight formLabelField",
      ParentElement = _divSkinFooterContactsScheduleInfo_Container,
      HelpText = _tempStringValueWrapper43,
      Title = _tempStringValueWrapper43,
      Text = _tempStringValueWrapper43,
      AssociatedElementId = @"txtSkinFooterContactsScheduleInfo_Field"
    };
       // Text is set just above to a plain StringValueWrapper, so this branch only runs if Text is
       // a StringFormatValueWrapper. For each format value it emits an object with an empty label,
       // and an empty string when the value has none.
       if (_lblSkinFooterContactsScheduleInfo_Label.Text is StringFormatValueWrapper) {
           var tempMVCViewLabel_dataSentencevalues = new List<object>();
           var formatWrapper_MVCViewLabel_dataSentencevalues = _lblSkinFooterContactsScheduleInfo_Label.Text as StringFormatValueWrapper;
           foreach (var val in formatWrapper_MVCViewLabel_dataSentencevalues.Values) {
               tempMVCViewLabel_dataSentencevalues.Add(new
               {
                   label = "",
                   sentence = val.HasValue ? val.Value : string.Empty
               });
           }
           // The list is written as JSON into the data-sentencevalues attribute. For two values,
           // one holding "a" and one empty, that gives two entries with sentences "a" and "".
           _lblSkinFooterContactsScheduleInfo_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempMVCViewLabel_dataSentencevalues);
       }
	}
}

///<summary>
/// Method that contains the logic that initializes the MVCViewTextBox _txtSkinFooterContactsScheduleInfo_Field
/// The txtSkinFooterContactsScheduleInfo_Field represents a html &lt;input /&gt; HTML element in the view  mapped to the &lt;MVCViewTextBox&gt; element in the &lt;MVCViewFieldSet&gt;'&gt;
///The element represents a textbox in Skin Footer Contacts Schedule Info  follow HTML tag &lt;input /&gt;
///&lt;MVCViewTextBox Display="true" CssClass="Field Width30" Id="txtSkinFooterContactsScheduleInfo_Field" Label="Community.Administration.SkinEdition.txtSkinFooterContactsScheduleInfo_Field" Name="txtSkinFooterContactsScheduleInfo_Field" AssociatedLabelId="lblSkinFooterContactsScheduleInfo_Label" ReadOnly="True" Password="False" Alt="Schedule Info" Pattern="" MaxLength="200" /&gt;
///The MVCViewTextBox is created based on the following XML definition in the page  5 line 1662
///</summary>
public virtual void InitializeSkinFooterContactsScheduleInfo_FieldElement()  {
  if(_txtSkinFooterContactsScheduleInfo_Field == null)  {
      StringValueWrapper _tempStringValueWrapper44 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
      var _instance = this;
      // ValueNode re-reads ScheduleInfo on each call, while Value is fixed at construction.
      // MaxLength 200 here differs from the 100 used for Email.
      var _element = new MVCViewTextBox("Community.Administration.SkinEdition.txtSkinFooterContactsScheduleInfo_Field")  {
            Controller = this,
            Id = @"txtSkinFooterContactsScheduleInfo_Field",
            Name =  @"txtSkinFooterContactsScheduleInfo_Field",
            ValueNode = () => Model.CurrentContacts.Value.ScheduleInfo,
            CssClass =  @"Field Width30",
            IsEnabled = !(Model.CurrentPerspective.Equals(SkinEditionPerspectiveEnum.View)),
            Alt =  new StringValueWrapper(@"Schedule Info"),
            ParentElement = _divSkinFooterContactsScheduleInfo_Container,
            HelpText = _tempStringValueWrapper44,
            Title = _tempStringValueWrapper44,
            Value = new StringValueWrapper(Model.CurrentContacts.Value.ScheduleInfo.GetValueFromCulture(true)),
            MaxLength = 200,  
        };
        _instance._txtSkinFooterContactsScheduleInfo_Field = _element;
      // This depends on the Schedule Info label having been initialized first, which the container
      // initializer guarantees by calling the label initializer before this one.
      _txtSkinFooterContactsScheduleInfo_Field.AssociatedLabel = _lblSkinFooterContactsScheduleInfo_Label;
 // This has the same rule as for Email: a NodeId is set only when the contacts exist and
 // ScheduleInfo is non-null and enabled. The name and sentence code must match the field and label
 // Ids.
 if (Model.CurrentContacts.HasValue && !ReferenceEquals(Model.CurrentContacts.Value.ScheduleInfo, null) && Model.CurrentContacts.Value.ScheduleInfo.IsEnabled) {
 MVCViewElementNodeIdentifier _ScheduleInfoNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentContacts.Value.ScheduleInfo);
 _ScheduleInfoNodeIdentifier.Name = @"txtSkinFooterContactsScheduleInfo_Field";
 _ScheduleInfoNodeIdentifier.Label = new StringValueWrapper(@"Schedule Info:");
 _ScheduleInfoNodeIdentifier.SentenceCode = new StringValueWrapper(@"Community.Administration.SkinEdition.lblSkinFooterContactsScheduleInfo_Label");
 Model.CurrentContacts.Value.ScheduleInfo.NodeId = _ScheduleInfoNodeIdentifier;
}
	}
}

///<summary>
/// Method that contains the logic that initializes the MVCViewLiteral _litMasterPageTransformationJS
/// The litMasterPageTransformationJS represents a html &lt;script /&gt; HTML element in the view  mapped to the &lt;MVCViewLiteral&gt; element in the &lt;Screen&gt;'&gt;
///The element represents a literal that contains a JS in Master Page Transformation in URual  follow HTML tag &lt;script /&gt;
///&lt;MVCViewLiteral Display="true" Id="litMasterPageTransformationJS" Text="&lt;script type=&quot;text/javascript&quot;&gt;$(function(){AddUpdateSkinEventListeners()});&lt;/script&gt;" /&gt;
///The MVCViewLiteral is created based on the following XML definition in the page  5 line 1682
///</summary>
public virtual void InitializeMasterPageTransformationJSElement()  {
  if(_litMasterPageTransformationJS == null)  {
    // The script calls AddUpdateSkinEventListeners once the DOM is ready, through jQuery's
    // $(function(){...}). That function must exist on the page, or the call fails in the browser.
    _litMasterPageTransformationJS = new MVCViewLiteral()  {
      Controller = this,
      Id = @"litMasterPageTransformationJS",
      Display = MVCViewElementDisplay.Show,
      Text = new StringValueWrapper(@"<script type=""text/javascript"">$(function(){AddUpdateSkinEventListeners()});</script>")
    };
       // Text is a plain wrapper here, so the data-sentencevalues attribute is added only when
       // Text is a format wrapper.
       if (_litMasterPageTransformationJS.Text is StringFormatValueWrapper) {
           var tempMVCViewLiteral_dataSentencevalues = new List<object>();
           var formatWrapper_MVCViewLiteral_dataSentencevalues = _litMasterPageTransformationJS.Text as StringFormatValueWrapper;
           foreach (var val in formatWrapper_MVCViewLiteral_dataSentencevalues.Values) {
               tempMVCViewLiteral_dataSentencevalues.Add(new
               {
                   label = "",
                   sentence = val.HasValue ? val.Value : string.Empty
               });
           }
           _litMasterPageTransformationJS.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempMVCViewLiteral_dataSentencevalues);
       }
	// The literal is registered in ViewData only inside the null guard, so it is stored just once,
	// on first creation, under its own Id.
	ViewData["litMasterPageTransformationJS"] = _litMasterPageTransformationJS;
    }
}

///<summary>
/// Method that contains the logic that initializes the MVCViewForm _frmMainForm
/// The frmMainForm represents a html &lt;form /&gt; HTML element in the view  mapped to the &lt;MVCViewForm&gt; element in the &lt;Screen&gt;'&gt;
///The element represents a form in Main Form follow HTML tag &lt;form /&gt;
///&lt;MVCViewForm Case="CamelCase" Label="Community.Administration.SkinEdition.frmMainForm" Id="frmMainForm" /&gt;
///The MVCViewForm is created based on the following XML definition in the page  5 line 1686
///</summary>
public virtual void InitializeMainFormElement()  {
  if(_frmMainForm == null)  {
    // The form is assigned before the table is initialized. The table takes _frmMainForm as its
    // ParentElement, so reversing the order would give the table a null parent.
    _frmMainForm = new MVCViewForm()  {
      Controller = this,
      Id = @"frmMainForm",
      ChildElements = new MVCViewElementCollection<MVCViewElement>()
    };
    InitializeMainTableElement();
    _frmMainForm.ChildElements.Add(_tblMainTable);
	// ViewData is set only on first creation, after the whole table subtree has been built and
	// attached.
	ViewData["frmMainForm"] = _frmMainForm;
    }
}

///<summary>
/// Method that contains the logic that initializes the MVCViewTable _tblMainTable
/// The tblMainTable represents a html &lt;table /&gt; HTML element in the view  mapped to the &lt;MVCViewTable&gt; element in the &lt;MVCViewForm&gt;'&gt;
///The element represents a table in Main Table follow HTML tag &lt;table /&gt;
///&lt;MVCViewTable Case="CamelCase" Label="Community.Administration.SkinEdition.tblMainTable" Style="FormContainer" Id="tblMainTable" /&gt;
///The MVCViewTable is created based on the following XML definition in the page  5 line 1690
///</summary>
public virtual void InitializeMainTableElement()  {
  if(_tblMainTable == null)  {
    // ParentElement is non-null only when the form was built first; InitializeMainFormElement
    // ensures that.
    _tblMainTable = new MVCViewTable()  {
      Controller = this,
      Id = @"tblMainTable",
      CssClass = @"FormContainer",
      ChildElements = new MVCViewElementCollection<MVCViewElement>(),
      ParentElement = _frmMainForm
    };
    // Each row is created and then added immediately, so the rows appear in the order 1, 2, 3.
    // Rows take _tblMainTable as their parent, which is assigned just above.
    InitializeMainTableRow1Element();
    _tblMainTable.ChildElements.Add(_tblMainTableTrRow1);
    InitializeMainTableRow2Element();
    _tblMainTable.ChildElements.Add(_tblMainTableTrRow2);
    InitializeMainTableRow3Element();
    _tblMainTable.ChildElements.Add(_tblMainTableTrRow3);
	}
}

///<summary>
/// Method that contains the logic that initializes the MVCViewTableRow _tblMainTableTrRow1
/// The tblMainTable_trRow1 represents a html &lt;tr /&gt; HTML element in the view  mapped to the &lt;MVCViewTableRow&gt; element in the &lt;tblMainTable&gt;'&gt;
///The element represents a table row in Row 1 follow HTML tag &lt;tr /&gt;
///&lt;MVCViewTableRow Case="CamelCase" Label="Community.Administration.SkinEdition.tblMainTable_trRow1" Id="tblMainTable_trRow1" /&gt;
///The MVCViewTableRow is created based on the following XML definition in the page  5 line 1692
///</summary>
public virtual void InitializeMainTableRow1Element()  {
  if(_tblMainTableTrRow1 == null)  {
    // The row is assigned before its cells are built, so the cell's ParentElement points at this
    // row.
    _tblMainTableTrRow1 = new MVCViewTableRow()  {
      Controller = this,
      Id = @"tblMainTable_trRow1",
      ParentElement = _tblMainTable
    };
    // The Cells collection must exist before Add is called; the row initializer leaves it unset.
    _tblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
    InitializeMainTableRow1Cell1Element();
    _tblMainTableTrRow1.Cells.Add(_tblMainTableTrRow1TdCell1);
	}
}

///<summary>
/// Method that contains the logic that initializes the MVCViewTableCell _tblMainTableTrRow1TdCell1
/// The tblMainTable_trRow1_tdCell1 represents a html &lt;td /&gt; HTML element in the view  mapped to the &lt;MVCViewTableCell&gt; element in the &lt;tblMainTable_trRow1&gt;'&gt;
///The element represents a table cell in Cell 1 follow HTML tag &lt;td /&gt;
///&lt;MVCViewTableCell Case="CamelCase" Label="Community.Administration.SkinEdition.tblMainTable_trRow1_tdCell1" Id="tblMainTable_trRow1_tdCell1" /&gt;
///The MVCViewTableCell is created based on the following XML definition in the page  5 line 1694
///</summary>
public virtual void InitializeMainTableRow1Cell1Element()  {
  if(_tblMainTableTrRow1TdCell1 == null)  {
    // The cell is assigned before the toolbar is built, so the toolbar's initializer can refer to
    // this cell.
    _tblMainTableTrRow1TdCell1 = new MVCViewTableCell()  {
      Controller = this,
      Id = @"tblMainTable_trRow1_tdCell1",
      ChildElements = new MVCViewElementCollection<MVCViewElement>(),
      ParentElement = _tblMainTableTrRow1
    };
    InitializeMainTableRow1Cell1ToolBarElement();
    _tblMainTableTrRow1TdCell1.ChildElements.Add(_tblMainTableTrRow1TdCell1TbToolBar);
	}
}
#endregion
}
}
