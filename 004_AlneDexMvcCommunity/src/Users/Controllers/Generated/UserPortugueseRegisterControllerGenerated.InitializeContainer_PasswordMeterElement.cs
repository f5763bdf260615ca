namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Classes;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    #if !NEWREFLECTION
    using Fenlalio.CommonLibrary.Reflection;
    #else
    #endif

    /// <summary>
    /// Portuguese Register Controller Generated.
    /// </summary>
    public abstract partial class UserPortugueseRegisterControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserPortugueseRegisterModel>
    {
        public virtual void InitializeContainer_PasswordMeterElement()
        {
            if (this._divContainer_PasswordMeter == null)
            {
                this._divContainer_PasswordMeter = new MVCViewDiv() { Controller = this, Id = "divContainer_PasswordMeter", CssClass = @"FullWidth IWantToJoin_ValidBox", ParentElement = this._divContainer_Main_Left };
               this._divContainer_PasswordMeter.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContainer_PasswordMeter_LabelElement();
               this._divContainer_PasswordMeter.ChildElements.Add(this._divContainer_PasswordMeter_Label);
                this.InitializeContainer_PasswordMeter_ValueElement();
               this._divContainer_PasswordMeter.ChildElements.Add(this._pmContainer_PasswordMeter_Value);
            }
        }


        public virtual void InitializeContainer_PasswordMeter_LabelElement()
        {
            if (this._divContainer_PasswordMeter_Label == null)
            {
                this._divContainer_PasswordMeter_Label = new MVCViewDiv() { Controller = this, Id = "divContainer_PasswordMeter_Label", CssClass = @"Bold Label Width30 AlignRight formLabelField", ParentElement = this._divContainer_PasswordMeter };
            }
        }


        public virtual void InitializeContainer_PasswordMeter_ValueElement()
        {
            if (this._pmContainer_PasswordMeter_Value == null)
            {
            StringValueWrapper tempt1 = new StringValueWrapper(@"");
                this._pmContainer_PasswordMeter_Value = new MVCViewPasswordMeter("Community.Users.UserPortugueseRegister.pmContainer_PasswordMeter_Value") { Controller = this, Id = "pmContainer_PasswordMeter_Value", CssClass = @"Field Width60 AlignLeft formLabelField", ParentElement = this._divContainer_PasswordMeter, HelpText = tempt1, Title = tempt1, PasswordTextbox = "Container_Password_Field", Level0Text = @"Too Short", Level1Text = @"Very Weak", Level2Text = @"Weak", Level3Text = @"Acceptable", Level4Text = @"Good", Level5Text = @"Outstanding" };
            }
        }


        public virtual void InitializeContainer_SecurityQuestionElement()
        {
            if (this._divContainer_SecurityQuestion == null)
            {
                this._divContainer_SecurityQuestion = new MVCViewDiv() { Controller = this, Id = "divContainer_SecurityQuestion", CssClass = @"FullWidth IWantToJoin_ValidBox", ParentElement = this._divContainer_Main_Left };
               this._divContainer_SecurityQuestion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContainer_SecurityQuestion_LabelElement();
               this._divContainer_SecurityQuestion.ChildElements.Add(this._lblContainer_SecurityQuestion_Label);
                this.InitializeContainer_SecurityQuestion_FieldElement();
               this._divContainer_SecurityQuestion.ChildElements.Add(this._selContainer_SecurityQuestion_Field);
                this.InitializeShowHideOwnSecurityQuestionElement();
               this._divContainer_SecurityQuestion.ChildElements.Add(this._scrShowHideOwnSecurityQuestion);
                this.InitializeContainer_SecurityQuestion_MandatoryElement();
               this._divContainer_SecurityQuestion.ChildElements.Add(this._spnContainer_SecurityQuestion_Mandatory);
            }
        }


        public virtual void InitializeContainer_SecurityQuestion_LabelElement()
        {
            if (this._lblContainer_SecurityQuestion_Label == null)
            {
                StringFormatValueWrapper tempt2 = new StringFormatValueWrapper() { FormatString = new StringValueWrapper(@"Security question{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(@":") }) };
                this._lblContainer_SecurityQuestion_Label = new MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_SecurityQuestion_Label") { Controller = this, Id = "lblContainer_SecurityQuestion_Label", CssClass = @"Bold Label Width30 AlignRight formLabelField", ParentElement = this._divContainer_SecurityQuestion, HelpText = tempt2, Title = tempt2, Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper(@"Security question{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(@":") }) } };
                if (this._lblContainer_SecurityQuestion_Label.Text is StringFormatValueWrapper)
                {
                    var valuesCollection = new List<object>();
                    valuesCollection.Add(new {variable = string.Empty, value = new StringValueWrapper(@":").HasValue ? new StringValueWrapper(@":").Value.ToString() : string.Empty});
                    this._lblContainer_SecurityQuestion_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(valuesCollection);
                }
            }
        }


        public virtual void InitializeContainer_SecurityQuestion_FieldElement()
        {
            if (this._selContainer_SecurityQuestion_Field == null)
            {
            StringValueWrapper tempt3 = new StringValueWrapper(@"");
                this._selContainer_SecurityQuestion_Field = new MVCViewSelect("Community.Users.UserPortugueseRegister.selContainer_SecurityQuestion_Field") { Controller = this, Id = "selContainer_SecurityQuestion_Field", Name = "selContainer_SecurityQuestion_Field", ValueNode = delegate {return this.Model.UserToRegister.Value.SelectedSecurityQuestion;}, CssClass = @"Field Width60 AlignLeft formLabelField IWantToJoin_form_select", Alt = new StringValueWrapper(@"This is the question that we’ll ask you if you ever need to recover your password"), ParentElement = this._divContainer_SecurityQuestion, HelpText = tempt3, Title = tempt3, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Normal, AddDefaultOption = false, ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<UserRegisterSecurityQuestionValueNode, Nullable<UserRegisterSecurityQuestionDataContract>>(this.Model.SecurityQuestionList, itemContainer_SecurityQuestion_Field => new MVCViewOption("CommonLibrary.Common.UserRegisterSecurityQuestion." + itemContainer_SecurityQuestion_Field.Value.ToString()) { Text = new StringValueWrapper(@"" + itemContainer_SecurityQuestion_Field.Value.ToString()), Value = new StringValueWrapper(@"" + ((int)itemContainer_SecurityQuestion_Field.Value.Value).ToString()), Selected = (this.Model.UserToRegister.Value.SelectedSecurityQuestion.HasValue ? (this.Model.UserToRegister.Value.SelectedSecurityQuestion.Value.Equals((itemContainer_SecurityQuestion_Field.Value))) : false) }) };
               this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.UserRegisterSecurityQuestion");
                if (this.Model.UserToRegister.HasValue && !ReferenceEquals((this.Model.UserToRegister.Value.SelectedSecurityQuestion), null) && (this.Model.UserToRegister.Value.SelectedSecurityQuestion).IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier((this.Model.UserToRegister.Value.SelectedSecurityQuestion));
                    nodeIdentifier.Name = "selContainer_SecurityQuestion_Field";
                    (this.Model.UserToRegister.Value.SelectedSecurityQuestion).NodeId = nodeIdentifier;
                }
            }
        }


        public virtual void InitializeShowHideOwnSecurityQuestionElement()
        {
            if (this._scrShowHideOwnSecurityQuestion == null)
            {
                this._scrShowHideOwnSecurityQuestion = new MVCViewScript() { Controller = this, Id = "scrShowHideOwnSecurityQuestion", ParentElement = this._divContainer_SecurityQuestion };
               this._scrShowHideOwnSecurityQuestion.AddAttributes[new StringValueWrapper(@"type")] = new StringValueWrapper(@"text/javascript");
            }
        }


        public virtual void InitializeContainer_SecurityQuestion_MandatoryElement()
        {
            if (this._spnContainer_SecurityQuestion_Mandatory == null)
            {
                this._spnContainer_SecurityQuestion_Mandatory = new MVCViewSpan() { Controller = this, Id = "spnContainer_SecurityQuestion_Mandatory", CssClass = @"Validation formLabelField", ParentElement = this._divContainer_SecurityQuestion };
                if (this._spnContainer_SecurityQuestion_Mandatory.Text is StringFormatValueWrapper)
                {
                    var valuesCollection = new List<object>();
                    StringFormatValueWrapper stringFormatProperty = this._spnContainer_SecurityQuestion_Mandatory.Text as StringFormatValueWrapper;
                    foreach (var itemToList in stringFormatProperty.Values)
                    {
                        valuesCollection.Add(new {variable = string.Empty, value = itemToList.HasValue ? itemToList.Value : string.Empty});
                    }
                    
                    this._spnContainer_SecurityQuestion_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(valuesCollection);
                }
            }
        }


        public virtual void InitializeContainer_OwnSecurityQuestionElement()
        {
            if (this._divContainer_OwnSecurityQuestion == null)
            {
                this._divContainer_OwnSecurityQuestion = new MVCViewDiv() { Controller = this, Id = "divContainer_OwnSecurityQuestion", CssClass = @"FullWidth IWantToJoin_ValidBox", Display = MVCViewElementDisplay.None, ParentElement = this._divContainer_Main_Left };
               this._divContainer_OwnSecurityQuestion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContainer_OwnSecurityQuestion_LabelElement();
               this._divContainer_OwnSecurityQuestion.ChildElements.Add(this._lblContainer_OwnSecurityQuestion_Label);
                this.InitializeContainer_OwnSecurityQuestion_FieldElement();
               this._divContainer_OwnSecurityQuestion.ChildElements.Add(this._txtContainer_OwnSecurityQuestion_Field);
                this.InitializeContainer_OwnSecurityQuestion_MandatoryElement();
               this._divContainer_OwnSecurityQuestion.ChildElements.Add(this._spnContainer_OwnSecurityQuestion_Mandatory);
            }
        }


        public virtual void InitializeContainer_OwnSecurityQuestion_LabelElement()
        {
            if (this._lblContainer_OwnSecurityQuestion_Label == null)
            {
                StringFormatValueWrapper tempt4 = new StringFormatValueWrapper() { FormatString = new StringValueWrapper(@"Own question{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(@":") }) };
                this._lblContainer_OwnSecurityQuestion_Label = new MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_OwnSecurityQuestion_Label") { Controller = this, Id = "lblContainer_OwnSecurityQuestion_Label", CssClass = @"Bold Label Width30 AlignRight formLabelField", ParentElement = this._divContainer_OwnSecurityQuestion, HelpText = tempt4, Title = tempt4, Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper(@"Own question{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(@":") }) } };
                if (this._lblContainer_OwnSecurityQuestion_Label.Text is StringFormatValueWrapper)
                {
                    var valuesCollection = new List<object>();
                    valuesCollection.Add(new {variable = string.Empty, value = new StringValueWrapper(@":").HasValue ? new StringValueWrapper(@":").Value.ToString() : string.Empty});
                    this._lblContainer_OwnSecurityQuestion_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(valuesCollection);
                }
            }
        }
    }
}
