using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Reflection;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Collections;
using Fenlalio.CommonLibrary.SchemaReferences;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.ResourcesManagement;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Provider;
using System.Linq;
using System.Xml.XPath;
using AlneDex.Services.Community.Contracts.Credits;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts.Credits.Generated;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.Mvc.Community.Credits.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Common.WCF;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.WebContentViewElements;
using Fenlalio.CommonLibrary.Common.WCF.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Constants;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated {
    #region CreditPackManagementControllerGenerated Class
    /// <summary>
    /// Abstract base for the credit pack management screen. It holds the search controls, fills the
    /// model from the service's init reply, and fills the init request.
    /// </summary>
    public abstract class CreditPackManagementControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditPackManagementModel>
    {
        #region Fields
        /// <summary>
        /// Keyword search boxes. The advanced variant sits alongside the plain all-words box.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtExactPhrase2Search;
        protected MVCViewTextBox _txtOneOrMoreWords2Search;
        protected MVCViewTextBox _txtWordsToExclude2Search;
        protected MVCViewTextBox _txtPackName;
        protected MVCViewTextBox _txtDescription;
        /// <summary>
        /// Lower and upper bounds of the credit-count range. No ordering between them is enforced
        /// in this class.
        /// </summary>
        protected MVCViewTextBox _txtNrCreditsLower;
        protected MVCViewTextBox _txtNrCreditsUpper;
        protected MVCViewTextBox _txtPackPrice;
        /// <summary>
        /// Lower and upper bounds of the day range. As with the credit range, nothing here checks
        /// their order.
        /// </summary>
        protected MVCViewTextBox _txtNrDaysLower;
        protected MVCViewTextBox _txtNrDaysUpper;
        protected MVCViewSelect _selCreditsType;
        protected MVCViewSelect _selStatus;
        /// <summary>
        /// Start and end dates for the search. This class does not check that the start comes
        /// before the end.
        /// </summary>
        protected MVCViewDateBox _dtbStartDate;
        protected MVCViewDateBox _dtbEndDate;
        #endregion
        #region Methods
        /// <summary>
        /// Copies the init reply into the model node by node, then marks each loaded value as the
        /// node's original.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Credits.InitCreditPackManagementModelResponseMessage resp)
        {
            // Empty and null lists are skipped alike, so a reply with no matches leaves whatever
            // MatchingResults already held rather than clearing it. Each block below follows the
            // same rule: the model is only overwritten when the reply carries something.
            if ((((InitCreditPackManagementModelResponseMessageGenerated)(resp)).MatchingResults != null) && (((InitCreditPackManagementModelResponseMessageGenerated)(resp)).MatchingResults.Count > 0))
            {
                ((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResults)).Value = AlneDex.Mvc.Community.Credits.Models.CreditsModelsAdapter.Transform(((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResults)).Value, ((InitCreditPackManagementModelResponseMessageGenerated)(resp)).MatchingResults);
                
                ((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResults)).OriginalValue = ((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResults)).Value;
            }
            
            // Unlike the list blocks, this only checks for null, so criteria with every field
            // empty still replace the model's criteria.
            if ((((InitCreditPackManagementModelResponseMessageGenerated)(resp)).SearchCriteria != null))
            {
                ((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value = AlneDex.Mvc.Community.Credits.Models.CreditsModelsAdapter.Transform(((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value, ((InitCreditPackManagementModelResponseMessageGenerated)(resp)).SearchCriteria);
                
                ((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).OriginalValue = ((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value;
            }
            
            // Pack types from an empty reply are ignored, so the type selector keeps its previous
            // options.
            if ((((InitCreditPackManagementModelResponseMessageGenerated)(resp)).CreditPackTypes != null) && (((InitCreditPackManagementModelResponseMessageGenerated)(resp)).CreditPackTypes.Count > 0))
            {
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode>>)(base.Model.CreditPackTypes)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode>>)(base.Model.CreditPackTypes)).Value, ((InitCreditPackManagementModelResponseMessageGenerated)(resp)).CreditPackTypes);
                
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode>>)(base.Model.CreditPackTypes)).OriginalValue = ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode>>)(base.Model.CreditPackTypes)).Value;
            }
            
            // Pack states follow the same rule as pack types: an empty list leaves the status
            // options as they were.
            if ((((InitCreditPackManagementModelResponseMessageGenerated)(resp)).CreditPackStates != null) && (((InitCreditPackManagementModelResponseMessageGenerated)(resp)).CreditPackStates.Count > 0))
            {
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.CreditPackStates)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.CreditPackStates)).Value, ((InitCreditPackManagementModelResponseMessageGenerated)(resp)).CreditPackStates);
                
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.CreditPackStates)).OriginalValue = ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.CreditPackStates)).Value;
            }
            
            // A null flag in the reply leaves the model's current DisplayAdvancedParameters in
            // place rather than resetting it to false.
            if (((InitCreditPackManagementModelResponseMessageGenerated)(resp)).DisplayAdvancedParameters.HasValue)
            {
                ((ValueNodeBase<System.Nullable<bool>, INode>)(base.Model.DisplayAdvancedParameters)).Value = ((InitCreditPackManagementModelResponseMessageGenerated)(resp)).DisplayAdvancedParameters;
                
                ((ValueNodeBase<System.Nullable<bool>, INode>)(base.Model.DisplayAdvancedParameters)).OriginalValue = ((ValueNodeBase<System.Nullable<bool>, INode>)(base.Model.DisplayAdvancedParameters)).Value;
            }
            
            // The paging values StartIndex, EndIndex, PageNumber and CurrentPagingStyle are each
            // applied only when present. A reply that sets some of them and not others leaves a
            // mix of new and old paging values, and nothing here checks that they agree.
            if (((InitCreditPackManagementModelResponseMessageGenerated)(resp)).StartIndex.HasValue)
            {
                ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.StartIndex)).Value = ((InitCreditPackManagementModelResponseMessageGenerated)(resp)).StartIndex;
                
                ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.StartIndex)).OriginalValue = ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.StartIndex)).Value;
            }
            
            if (((InitCreditPackManagementModelResponseMessageGenerated)(resp)).EndIndex.HasValue)
            {
                ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.EndIndex)).Value = ((InitCreditPackManagementModelResponseMessageGenerated)(resp)).EndIndex;
                
                ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.EndIndex)).OriginalValue = ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.EndIndex)).Value;
            }
            
            if (((InitCreditPackManagementModelResponseMessageGenerated)(resp)).PageNumber.HasValue)
            {
                ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.PageNumber)).Value = ((InitCreditPackManagementModelResponseMessageGenerated)(resp)).PageNumber;
                
                ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.PageNumber)).OriginalValue = ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.PageNumber)).Value;
            }
            
            if (((InitCreditPackManagementModelResponseMessageGenerated)(resp)).CurrentPagingStyle.HasValue)
            {
                ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.CurrentPagingStyle)).Value = ((InitCreditPackManagementModelResponseMessageGenerated)(resp)).CurrentPagingStyle;
                
                ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.CurrentPagingStyle)).OriginalValue = ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.CurrentPagingStyle)).Value;
            }
            
            // This runs only after every node is filled, so an override of OnAfterFillModel sees
            // the complete reply.
            base.OnAfterFillModel();
        }
        
        /// <summary>
        /// Tells the service which action opened the screen.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Credits.InitCreditPackManagementModelRequestMessage req)
        {
            // Only the Index action is reported. For any other InitAction,
            // ControllerInitActionName is left as it was on the request.
            if ((base.Model.InitAction == CreditPackManagementInitActionEnum.Index))
            {
                ((InitCreditPackManagementModelRequestMessageGenerated)(req)).ControllerInitActionName = CreditPackManagementInitActionEnum.Index.ToString();
            }
        }
        #endregion
    }
    #endregion
}
