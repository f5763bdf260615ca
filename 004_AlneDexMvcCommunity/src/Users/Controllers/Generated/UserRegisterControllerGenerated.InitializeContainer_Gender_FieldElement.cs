/*
 * Builds the view elements for the gender and disabilities parts of a user registration form,
 * creating each one only on first call and caching it in a field so later calls change nothing.
 * The disabilities container method calls the label, radio group, script and mandatory-span
 * initializers in that order and adds each result as a child. The label must exist before the
 * radio group, which stores it as its AssociatedLabel. The gender select takes its options from
 * Model.GenderList, and when the model node is present and enabled, the select and the radio group
 * attach an identifier to their node naming the element and its label sentence code.
 */
using System; 
using System.Web; 
using System.Web.Mvc; 
using System.Collections.Generic; 
using Fenlalio.CommonLibrary.Collections; 
using Fenlalio.CommonLibrary.Common; 
using Fenlalio.CommonLibrary.Constants; 
using Fenlalio.CommonLibrary.Helpers; 
using Fenlalio.CommonLibrary.MvcBase; 
using Fenlalio.CommonLibrary.MvcLib; 
using Fenlalio.CommonLibrary.MvcLib.Controllers; 
using Fenlalio.CommonLibrary.MvcLib.Expressions; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements; 
using Fenlalio.Translator.Services.Contracts.Translator; 
using AlneDex.Mvc.Community.Users.Models; 
using AlneDex.Services.Community.Contracts.Users; 



    namespace AlneDex.Mvc.Community.Users.Controllers.Generated
    {
        public abstract partial class UserRegisterControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserRegisterModel>
        {




            





            
public virtual void InitializeContainer_Gender_FieldElement()
{
// The null check makes this method idempotent: the select, its options and the node identifier are
// built once per controller instance.
if(_selContainer_Gender_Field == null)
{
// One empty wrapper serves as both HelpText and Title.
var hlpContainer_Gender_Field = new StringValueWrapper(@"");;


// ValueNode is a lambda, so the model's Gender node is read when the element uses it, not while it
// is being built here.
_selContainer_Gender_Field = new MVCViewSelect("Community.Users.UserRegister.selContainer_Gender_Field") 
{ Controller = this, Id = @"selContainer_Gender_Field", Name = @"selContainer_Gender_Field"
 , ValueNode = () => this.Model.UserToRegister.Value.Gender
 , CssClass = @"Field Width60 AlignLeft IWantToJoin_form_select"
 , Alt = new StringValueWrapper(@"Your gender")
 , ParentElement = _divContainer_Gender, HelpText = hlpContainer_Gender_Field, Title = hlpContainer_Gender_Field, LoadMSDropdownScript = false
 , DropDownOrientation = default(MVCViewEnumDropDownOrientation)
, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<
AlneDex.Mvc.Community.Users.Models.GendersValueNode, AlneDex.Services.Community.Contracts.Users.GendersDataContract?>(Model.GenderList, 
itemContainer_Gender_Field =>
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Community.Users.Genders." + itemContainer_Gender_Field.Value.ToString())
{
Text = new StringValueWrapper(itemContainer_Gender_Field.Value.ToString())
, Value = new StringValueWrapper(((Int32)itemContainer_Gender_Field.Value.Value).ToString())
, Selected = (this.Model.UserToRegister.Value.Gender. HasValue && this.Model.UserToRegister.Value.Gender.Value.Equals(itemContainer_Gender_Field.Value))
}
)
}
;
// Registers the screen code that prefixes every option's sentence code built above.
IncludedScreenCodes.AddIfNew("Community.Users.Genders");
_selContainer_Gender_Field.AssociatedLabel = _lblContainer_Gender_Label;
// The identifier is attached only when UserToRegister has a value, its Gender node is not null and
// that node is enabled; otherwise the node is left untouched.
if (
this.Model.UserToRegister.HasValue
&&  !ReferenceEquals(this.Model.UserToRegister.Value.Gender, null)
&&  
this.Model.UserToRegister.Value.Gender.IsEnabled

)
{
// The label formats "Gender{0}" with ":" as its one value, giving "Gender:".
var sentenceVariables_Gender_Field = new MVCViewElementNodeIdentifier(this.Model.UserToRegister.Value.Gender)
{
Name = "selContainer_Gender_Field"
, Label = 
new StringFormatValueWrapper()
{
FormatString = new StringValueWrapper("Gender{0}"),
Values =
new CustomList<IValueWrapper<string>>(
new IValueWrapper<string>[]
{
 new StringValueWrapper(":")
})
}

, SentenceCode = new StringValueWrapper("Community.Users.UserRegister.lblContainer_Gender_Label")
}

;
this.Model.UserToRegister.Value.Gender.NodeId = sentenceVariables_Gender_Field;
}
}
}
public virtual void InitializeContainer_Gender_MandatoryElement()
{
if(_spnContainer_Gender_Mandatory == null)
{
_spnContainer_Gender_Mandatory = new MVCViewSpan() { Controller = this, Id = @"spnContainer_Gender_Mandatory"
, CssClass = @"Validation formLabelField"
, ParentElement = _divContainer_Gender
}
;
// This method never sets Text, so this branch runs only if Text already holds a
// StringFormatValueWrapper.
if(_spnContainer_Gender_Mandatory.Text is StringFormatValueWrapper _spnContainer_Gender_Mandatory_stringFormatValueWrapper)
{
var values_spnContainer_Gender_Mandatory = new List<Object>();
foreach(var value in _spnContainer_Gender_Mandatory_stringFormatValueWrapper.Values)
{
// Each format value becomes an entry with an empty Key, and a missing value becomes an empty
// string. The list is serialized into the data-sentencevalues attribute.
values_spnContainer_Gender_Mandatory.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
}
_spnContainer_Gender_Mandatory.Attributes["data-sentencevalues"] = values_spnContainer_Gender_Mandatory.SerializeToHtmlAttribute();
}
}
}
public virtual void InitializeContainer_HasDisabilitiesElement()
{
if(_divContainer_HasDisabilities == null)
{
// The children list is created here so the four child elements below can be appended in display
// order.
_divContainer_HasDisabilities = new MVCViewDiv() { Controller = this, Id = @"divContainer_HasDisabilities"
, CssClass = @"FullWidth IWantToJoin_ValidBox"
, ParentElement = _divContainer_Main_Left, ChildElements = new MVCViewElementCollection<MVCViewElement>() 
}
;
InitializeHasDisabilitiesLabelElement();
_divContainer_HasDisabilities.ChildElements.Add(_lblHasDisabilitiesLabel)

;
InitializeHasDisabilitiesFieldElement();
_divContainer_HasDisabilities.ChildElements.Add(_rdbgHasDisabilitiesField)

;
InitializeShowHideDisabilitiesElement();
_divContainer_HasDisabilities.ChildElements.Add(_scrShowHideDisabilities)

;
InitializeContainer_HasDisabilities_MandatoryElement();
_divContainer_HasDisabilities.ChildElements.Add(_spnContainer_HasDisabilities_Mandatory)

;
}
}
public virtual void InitializeHasDisabilitiesLabelElement()
{
if(_lblHasDisabilitiesLabel == null)
{
var localStr_lblHasDisabilitiesLabel = new StringValueWrapper(@"Do you have any incapacities?");;
// AssociatedElementId ties this label to the radio group's Id set below.
_lblHasDisabilitiesLabel = new MVCViewLabel("Community.Users.UserRegister.lblHasDisabilitiesLabel") 
{ Controller = this, Id = @"lblHasDisabilitiesLabel"
, CssClass = @"Bold Width30 AlignRight formLabelField"
, ParentElement = _divContainer_HasDisabilities
, AssociatedElementId = "rdbgHasDisabilitiesField"
}
;
_lblHasDisabilitiesLabel.Text = new StringValueWrapper(@"Do you have any incapacities?");
// The sentence-values attribute is written only when Text is a StringFormatValueWrapper.
if(_lblHasDisabilitiesLabel.Text is StringFormatValueWrapper _lblHasDisabilitiesLabel_stringFormatValueWrapper)
{
var values_lblHasDisabilitiesLabel = new List<Object>();
foreach(var value in _lblHasDisabilitiesLabel_stringFormatValueWrapper.Values)
{
values_lblHasDisabilitiesLabel.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
}
_lblHasDisabilitiesLabel.Attributes["data-sentencevalues"] = values_lblHasDisabilitiesLabel.SerializeToHtmlAttribute();
}
}
}
public virtual void InitializeHasDisabilitiesFieldElement()
{
if(_rdbgHasDisabilitiesField == null)
{
var hlpContainer_HasDisabilities = new StringValueWrapper(@"");;


_rdbgHasDisabilitiesField = new MVCViewRadioButtonGroup("Community.Users.UserRegister.rdbgHasDisabilitiesFieldFalseText") 
{ Controller = this, Id = @"rdbgHasDisabilitiesField", Name = @"rdbgHasDisabilitiesField"
 , ValueNode = () => this.Model.UserToRegister.Value.HasDisabilities
 , CssClass = @"IWantToJoin_form_radio"
 , ParentElement = _divContainer_HasDisabilities, HelpText = hlpContainer_HasDisabilities, Title = hlpContainer_HasDisabilities
}
;
_rdbgHasDisabilitiesField.AssociatedLabel = _lblHasDisabilitiesLabel; 
// The creator gets the HasDisabilities node as it is at this call, unlike ValueNode, which is read
// later. It also gets the Yes and No texts with their true and false sentence codes, in that
// order.
_rdbgHasDisabilitiesField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgHasDisabilitiesField, Model.UserToRegister.Value.HasDisabilities, new StringValueWrapper(@"Yes"), new StringValueWrapper(@"No"),"Community.Users.UserRegister.rdbgHasDisabilitiesFieldTrueText", "Community.Users.UserRegister.rdbgHasDisabilitiesFieldFalseText");


// Same guard as the gender field: UserToRegister must have a value and HasDisabilities must be
// non-null and enabled.
if (
this.Model.UserToRegister.HasValue
&&  !ReferenceEquals(this.Model.UserToRegister.Value.HasDisabilities, null)
&&  
this.Model.UserToRegister.Value.HasDisabilities.IsEnabled

)
{
// Unlike the gender field, the label here is fixed text with no format values.
var sentenceVariables_HasDisabilities = new MVCViewElementNodeIdentifier(this.Model.UserToRegister.Value.HasDisabilities)
{
Name = "rdbgHasDisabilitiesField"
, Label = 
new StringValueWrapper(@"Do you have any incapacities?")

, SentenceCode = new StringValueWrapper("Community.Users.UserRegister.lblHasDisabilitiesLabel")
}

;
this.Model.UserToRegister.Value.HasDisabilities.NodeId = sentenceVariables_HasDisabilities;
}
}
}
public virtual void InitializeShowHideDisabilitiesElement()
{
if(_scrShowHideDisabilities == null)
{
// The script element has no content set here; only its parent and Id are given.
_scrShowHideDisabilities = new MVCViewScript() { Controller = this, Id = @"scrShowHideDisabilities"
,  ParentElement = _divContainer_HasDisabilities}

;
// Adds a type attribute of "text/javascript" to the rendered script tag.
_scrShowHideDisabilities.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
}
}
public virtual void InitializeContainer_HasDisabilities_MandatoryElement()
{
if(_spnContainer_HasDisabilities_Mandatory == null)
{
// Built like the gender mandatory span, but its CSS class omits "Validation".
_spnContainer_HasDisabilities_Mandatory = new MVCViewSpan() { Controller = this, Id = @"spnContainer_HasDisabilities_Mandatory"
, CssClass = @"formLabelField"
, ParentElement = _divContainer_HasDisabilities}

;
// As with the gender mandatory span, Text is not set here, so this branch depends on Text already
// holding a format wrapper.
if(_spnContainer_HasDisabilities_Mandatory.Text is StringFormatValueWrapper _spnContainer_HasDisabilities_Mandatory_stringFormatValueWrapper)
{
var values_spnContainer_HasDisabilities_Mandatory = new List<Object>();
foreach(var value in _spnContainer_HasDisabilities_Mandatory_stringFormatValueWrapper.Values)
{
values_spnContainer_HasDisabilities_Mandatory.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
}
_spnContainer_HasDisabilities_Mandatory.Attributes["data-sentencevalues"] = values_spnContainer_HasDisabilities_Mandatory.SerializeToHtmlAttribute();
}
}
}
        }
    }
