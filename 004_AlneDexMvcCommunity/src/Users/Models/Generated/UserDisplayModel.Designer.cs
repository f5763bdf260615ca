using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable()]
    public abstract class UserDisplayModelGenerated : MVCInstanceModelBase
    {
        private UserDisplayPerspectiveEnum? _enumCurrentPerspective = default(UserDisplayPerspectiveEnum?);
        private UserDisplayInitActionEnum? _initAction;
        public UserDisplayInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue) { _initAction = UserDisplayInitActionEnum.Index; }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }

        public UserDisplayPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue) { return UserDisplayPerspectiveEnum.Default; }
                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }

        private List<string> availableScreenCodes;

        public UserDisplayModelGenerated(UserDisplayInitActionEnum? initAction, UserDisplayPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            this.NodeId = new NodeIdentifier() { Name = "UserDisplayModel", Owner = this };
            TypeOfDocumentsList = new TypeOfDocumentItemModelValueNodeCollectionValueNode();
            this.AddChildNode(TypeOfDocumentsList);
            SelectableLanguages = new GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(SelectableLanguages);
            UserToDisplay = new UserModelValueNode();
            this.AddChildNode(UserToDisplay);
            UserGender = new GendersValueNodeCollection();
            this.AddChildNode(UserGender);
            TimeZone = new TimeZoneRefDataModelValueNode();
            this.AddChildNode(TimeZone);
            UserAccessList = new UserAccessGetByUserCodeQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(UserAccessList);
            UserAccessLoggingList = new UserAccessLoggingModelValueNodeCollectionValueNode();
            this.AddChildNode(UserAccessLoggingList);
            CurrentUserCode = new StringValueNode();
            this.AddChildNode(CurrentUserCode);
            StartIndex = new Int32ValueNode();
            this.AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            this.AddChildNode(EndIndex);
            PageNumber = new Int32ValueNode();
            this.AddChildNode(PageNumber);
            CertificatesToDisplay = new BusinessCertificateModelValueNodeCollectionValueNode();
            this.AddChildNode(CertificatesToDisplay);
            MembershipsToDisplay = new MembershipDetailGetByUserQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(MembershipsToDisplay);
            CurrentPortalCode = new StringValueNode();
            this.AddChildNode(CurrentPortalCode);
            DisplayYoungGroupInfo = new BooleanValueNode();
            this.AddChildNode(DisplayYoungGroupInfo);
            Validator = new UserDisplayModelValidator();
        }

        [XmlElementAttribute(ElementName = "TypeOfDocumentsList")]
        public virtual TypeOfDocumentItemModelValueNodeCollectionValueNode TypeOfDocumentsList { get; protected set; }

        [XmlElementAttribute(ElementName = "SelectableLanguages", DataType = "getVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode")]
        public virtual GetVerticalLanguagesQueryResultSetModelValueNodeCollectionValueNode SelectableLanguages { get; protected set; }

        [XmlElementAttribute(ElementName = "UserToDisplay", DataType = "userModelValueNode")]
        public virtual UserModelValueNode UserToDisplay { get; protected set; }

        [XmlElementAttribute(ElementName = "UserGender", DataType = "gendersValueNodeCollection")]
        public virtual GendersValueNodeCollection UserGender { get; protected set; }

        [XmlElementAttribute(ElementName = "TimeZone", DataType = "timeZoneRefDataModelValueNode")]
        public virtual TimeZoneRefDataModelValueNode TimeZone { get; protected set; }

        [XmlElementAttribute(ElementName = "UserAccessList", DataType = "userAccessGetByUserCodeQueryResultSetModelValueNodeCollectionValueNode")]
        public virtual UserAccessGetByUserCodeQueryResultSetModelValueNodeCollectionValueNode UserAccessList { get; protected set; }

        [XmlElementAttribute(ElementName = "UserAccessLoggingList", DataType = "userAccessLoggingModelValueNodeCollectionValueNode")]
        public virtual UserAccessLoggingModelValueNodeCollectionValueNode UserAccessLoggingList { get; protected set; }

        [XmlElementAttribute(ElementName = "CurrentUserCode", DataType = "stringValueNode")]
        public virtual StringValueNode CurrentUserCode { get; protected set; }

        [Obsolete("Use PaginatedResultSetBase<TSourceNode, TDestination> type instead of StartIndex")]
        [XmlElementAttribute(ElementName = "StartIndex", DataType = "int32ValueNode")]
        public virtual Int32ValueNode StartIndex { get; protected set; }

        [Obsolete("Use PaginatedResultSetBase<TSourceNode, TDestination> type instead of EndIndex")]
        [XmlElementAttribute(ElementName = "EndIndex", DataType = "int32ValueNode")]
        public virtual Int32ValueNode EndIndex { get; protected set; }

        [Obsolete("Use PaginatedResultSetBase<TSourceNode, TDestination> type instead of PageNumber")]
        [XmlElementAttribute(ElementName = "PageNumber", DataType = "int32ValueNode")]
        public virtual Int32ValueNode PageNumber { get; protected set; }

        [XmlElementAttribute(ElementName = "CertificatesToDisplay", DataType = "businessCertificateModelValueNodeCollectionValueNode")]
        public virtual BusinessCertificateModelValueNodeCollectionValueNode CertificatesToDisplay { get; protected set; }

        [XmlElementAttribute(ElementName = "MembershipsToDisplay", DataType = "membershipDetailGetByUserQueryResultSetModelValueNodeCollectionValueNode")]
        public virtual MembershipDetailGetByUserQueryResultSetModelValueNodeCollectionValueNode MembershipsToDisplay { get; protected set; }
        #region StepManager

        private MVCStepManager _stepManager;

        [XmlIgnore()]
        public virtual MVCStepManager StepManager
        {
            get { return _stepManager; }
            set { _stepManager = value; }
        }
        #endregion

        [XmlElementAttribute(ElementName = "CurrentPortalCode", DataType = "stringValueNode")]
        public virtual StringValueNode CurrentPortalCode { get; protected set; }

        [XmlElementAttribute(ElementName = "DisplayYoungGroupInfo", DataType = "booleanValueNode")]
        public virtual BooleanValueNode DisplayYoungGroupInfo { get; protected set; }

        public override bool IsDirty
        {
            get
            {
                return false

                || base.IsDirty

                || TypeOfDocumentsList.IsDirty

                || SelectableLanguages.IsDirty

                || UserToDisplay.IsDirty

                || UserGender.IsDirty

                || TimeZone.IsDirty

                || UserAccessList.IsDirty

                || UserAccessLoggingList.IsDirty

                || CurrentUserCode.IsDirty

                || StartIndex.IsDirty

                || EndIndex.IsDirty

                || PageNumber.IsDirty

                || CertificatesToDisplay.IsDirty

                || MembershipsToDisplay.IsDirty

                || CurrentPortalCode.IsDirty

                || DisplayYoungGroupInfo.IsDirty;


            }
        }
        public virtual TimeZoneRefDataModelValueNodeCollectionValueNode GetTimeZonesRefDataList()
        {
            TimeZoneRefDataModelValueNodeCollectionValueNode tzrdlist = new TimeZoneRefDataModelValueNodeCollectionValueNode();
            tzrdlist.Value = TimeZoneRefDataCache.Instance.GetAllActiveAsNodeList();
            return tzrdlist;
        }

    }
    [Serializable]
    public abstract class UserDisplayModelValueNodeGenerated : MVCModelValueNodeBase<UserDisplayModel>
    {
        public UserDisplayModelValueNodeGenerated() : base() { }

        public UserDisplayModelValueNodeGenerated(UserDisplayModel value) : base(value) { }

    }

    [Serializable]
    public abstract class UserDisplayModelCollectionGenerated : NodeBase<UserDisplayModel>
    {
    }
    [Serializable]
    public abstract class UserDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserDisplayModelValueNode, UserDisplayModel>
    {

    }
    [Serializable]
    public abstract class UserDisplayModelValidatorGenerated : NodeValidator<UserDisplayModel>
    {
        protected override bool OnValidate(UserDisplayModel node)
        {
            bool validated = true;
            return validated;
        }

    }
}
