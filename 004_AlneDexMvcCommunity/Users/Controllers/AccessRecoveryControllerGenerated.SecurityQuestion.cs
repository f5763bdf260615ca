// The part's own code that no file holds: the access recovery's security question option span and its security question div, which
// its generated pieces (2, 3) build by these names; written as the certificate option's span and the simple div are (shown while its
// recovery way is active), with the pieces that the
// first commit holds (the div's warning box). The span's sentence is named by its code only: its text is in no file.
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class AccessRecoveryControllerGenerated
    {
        public virtual void InitializeRecoverPasswordUsingYourAccounGenElement()
        {
            if (this._spnRecoverPasswordUsingYourAccounGen == null)
            {
                this._spnRecoverPasswordUsingYourAccounGen = new MVCViewSpan("Community.Users.AccessRecovery.spnRecoverPasswordUsingYourAccounGen")
                {
                    Controller = this,
                    Id = "spnRecoverPasswordUsingYourAccounGen",
                    ParentElement = this._tblMainContentTrR1TdC1DivSecurityQuestionOption
                };
            }
        }

        public virtual void InitializeUseSecurityquestionDIVElement()
        {
            if (this._divUseSecurityquestionDIV == null)
            {
                this._divUseSecurityquestionDIV = new MVCViewDiv();
                this._divUseSecurityquestionDIV.Controller = this;
                this._divUseSecurityquestionDIV.Id = "divUseSecurityquestionDIV";
                this._divUseSecurityquestionDIV.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ShowSecurityQuestionRecoveryOption.Value.Value);
                this._divUseSecurityquestionDIV.ParentElement = this._tblMainContentTrR1TdC1;
                this._divUseSecurityquestionDIV.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeUseSecurityquestionDIVWarningBoxElement();
                this._divUseSecurityquestionDIV.ChildElements.Add(this._divUseSecurityquestionDIVDivWarningBox);
            }
        }
    }
}
