// Stand-in for the product's own generated code: the piece of the supplier's opportunity dossier workspace detail's generated
// controller that its other pieces call and none holds: the area, release and view names, the request description's decoding that
// its layout calls and its controller implements, the arguments its actions keep as its controller reads them, the controller's
// name for the URLs it builds, whether it is shown as a work area's content (it is not: it is the workspace's detail), and the
// builders of its two top elements as its view reads them: the scroll bar script and the main form, which holds the detail (the
// no-access and certificate notices, the state bar, the top and bottom areas, in that order) and the approval area.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated
    {
        private const string AREA_NAME = "Tendering";

        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }

        public override string ViewName
        {
            get { return "OpportunityDossierWorkspaceDetail"; }
        }

        protected abstract StringValueWrapper DecodeHtmlDescription(object arg0);

        protected string CreateMessageMessageBoxName
        {
            get { return _createMessageMessageBoxName; }
        }

        protected string HandleShowInterestCallbackPopupModelKey
        {
            get { return _handleShowInterestCallbackPopupModelKey; }
        }

        protected string RefreshFullDetailOpportunityDossierUniqueIdentifier
        {
            get { return _refreshFullDetailOpportunityDossierUniqueIdentifier; }
        }

        protected string RefreshFullDetailContractNoticeUniqueIdentifier
        {
            get { return _refreshFullDetailContractNoticeUniqueIdentifier; }
        }

        protected string GetName()
        {
            return ControllerName;
        }

        protected virtual bool IsWorkAreaContent
        {
            get { return false; }
        }

        // The detail's state flags (its layout tests them as the model's state): the contract notice is published once one is
        // selected.
        protected new OpportunityDossierWorkspaceDetailState ModelState
        {
            get
            {
                return string.IsNullOrEmpty(Model.SelectedContractNoticeUniqueIdentifier.Value)
                    ? OpportunityDossierWorkspaceDetailState.None
                    : OpportunityDossierWorkspaceDetailState.ContractNoticeAlreadyPublished;
            }
        }

        // The no-access notices' parts, as the opportunity work area's widgets show the same ones: the credits that an access debits
        // (when the opportunity has a price per use), or the upgrade of the service (its sentence, link and end, when its price is 0).
        protected virtual bool? visibleExpression1()
        {
            return Model.OpportunityPointPerUse.Value > 0;
        }

        protected virtual bool? visibleExpression2()
        {
            return object.Equals(Model.OpportunityPointPerUse.Value, 0);
        }

        protected virtual bool? visibleExpression3()
        {
            return object.Equals(Model.OpportunityPointPerUse.Value, 0);
        }

        protected virtual bool? visibleExpression4()
        {
            return object.Equals(Model.OpportunityPointPerUse.Value, 0);
        }

        public virtual void InitializeScrollBarDetailElement()
        {
            if (_scrScrollBarDetail == null)
            {
                _scrScrollBarDetail = new MVCViewScript() { Controller = this, Id = "scrScrollBarDetail" };
                ViewData["scrScrollBarDetail"] = _scrScrollBarDetail;
            }
        }

        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_divRenderElement);
                InitializeApprovalAreaElement();
                _frmMainForm.ChildElements.Add(_divApprovalArea);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        public virtual void InitializeRenderElementElement()
        {
            if (_divRenderElement == null)
            {
                _divRenderElement = new MVCViewDiv() { Controller = this, Id = "divOpportunityDossierWorkspaceDetail", ParentElement = _frmMainForm };
                _divRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOpportunityDossierNoAccessElement();
                _divRenderElement.ChildElements.Add(_divOpportunityDossierNoAccess);
                InitializeCertificateRequiredDivElement();
                _divRenderElement.ChildElements.Add(_divCertificateRequiredDiv);
                InitializeRenderElementOpportunityDossierStateColoredBarElement();
                _divRenderElement.ChildElements.Add(_divRenderElementDivOpportunityDossierStateColoredBar);
                InitializeCommonAreaTopElement();
                _divRenderElement.ChildElements.Add(_divCommonAreaTop);
                InitializeCommonAreaBottomElement();
                _divRenderElement.ChildElements.Add(_divCommonAreaBottom);
                ViewData["divOpportunityDossierWorkspaceDetail"] = _divRenderElement;
            }
        }
    }
}
