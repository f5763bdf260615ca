/*
 * Copies the data from a credit pack management init response into the controller's model, and
 * puts the model's init action onto an init request message. FillModel visits the response's
 * fields one by one, each behind its own guard. Collections and search criteria go through the
 * Credits or common models adapter's Transform, which gets the model node's current value and the
 * response data. Nullable scalars are copied as they are. After each assignment the node's
 * OriginalValue is set to the new Value, and the OnAfterFillModel hook runs once all fields are
 * filled.
 */
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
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
using System.ServiceModel;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Constants;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated {
    #region CreditPackManagementControllerGenerated Class
    public abstract partial class CreditPackManagementControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditPackManagementModel>
    {
        #region Methods
        /// <summary>
        /// Precondition: resp must not be null, because the first guard reads its members straight
        /// away. resp is already declared as this message type, so the repeated casts below change
        /// nothing. Each field is written only when the response carries data for it. Otherwise the
        /// model node keeps whatever value it held before.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Credits.InitCreditPackManagementModelResponseMessage resp)
        {
            // A null or empty result list is skipped, so an empty list never reaches Transform and
            // the current results stay in place. For example, if the response has zero matching
            // results, the model still shows the previous result set. When data is present, the
            // transformed value is also copied into OriginalValue, so the two are equal right
            // after filling.
            if ((((InitCreditPackManagementModelResponseMessage)(resp)).MatchingResults != null) && (((InitCreditPackManagementModelResponseMessage)(resp)).MatchingResults.Count > 0))
            {
                ((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResults)).Value = AlneDex.Mvc.Community.Credits.Models.CreditsModelsAdapter.Transform(((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResults)).Value, ((InitCreditPackManagementModelResponseMessage)(resp)).MatchingResults);
                
                ((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResults)).OriginalValue = ((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode>>)(base.Model.MatchingResults)).Value;
            }
            
            // Only a null check guards the search criteria, with no emptiness test. A criteria
            // object with every field unset is still passed to Transform and replaces the model's
            // value.
            if ((((InitCreditPackManagementModelResponseMessage)(resp)).SearchCriteria != null))
            {
                ((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value = AlneDex.Mvc.Community.Credits.Models.CreditsModelsAdapter.Transform(((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value, ((InitCreditPackManagementModelResponseMessage)(resp)).SearchCriteria);
                
                ((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).OriginalValue = ((ValueNodeBase<AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value;
            }
            
            // Same rule as the results: the credit pack type list is converted through the common
            // models adapter only when it is non-null and holds at least one entry.
            if ((((InitCreditPackManagementModelResponseMessage)(resp)).CreditPackTypes != null) && (((InitCreditPackManagementModelResponseMessage)(resp)).CreditPackTypes.Count > 0))
            {
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode>>)(base.Model.CreditPackTypes)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode>>)(base.Model.CreditPackTypes)).Value, ((InitCreditPackManagementModelResponseMessage)(resp)).CreditPackTypes);
                
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode>>)(base.Model.CreditPackTypes)).OriginalValue = ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode>>)(base.Model.CreditPackTypes)).Value;
            }
            
            // The credit pack state list follows the same non-null and non-empty rule. It is
            // converted through the common models adapter into base state nodes.
            if ((((InitCreditPackManagementModelResponseMessage)(resp)).CreditPackStates != null) && (((InitCreditPackManagementModelResponseMessage)(resp)).CreditPackStates.Count > 0))
            {
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.CreditPackStates)).Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.CreditPackStates)).Value, ((InitCreditPackManagementModelResponseMessage)(resp)).CreditPackStates);
                
                ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.CreditPackStates)).OriginalValue = ((ValueNodeBase<NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>, NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode>>)(base.Model.CreditPackStates)).Value;
            }
            
            // Nullable scalars are copied only when HasValue is true, so a null in the response
            // never clears a value the model already holds. If the model flag is true and the
            // response sends null, it stays true. If the response sends false, both Value and
            // OriginalValue become false.
            if (((InitCreditPackManagementModelResponseMessage)(resp)).DisplayAdvancedParameters.HasValue)
            {
                ((ValueNodeBase<System.Nullable<bool>, INode>)(base.Model.DisplayAdvancedParameters)).Value = ((InitCreditPackManagementModelResponseMessage)(resp)).DisplayAdvancedParameters;
                
                ((ValueNodeBase<System.Nullable<bool>, INode>)(base.Model.DisplayAdvancedParameters)).OriginalValue = ((ValueNodeBase<System.Nullable<bool>, INode>)(base.Model.DisplayAdvancedParameters)).Value;
            }
            
            // Paging fields are independent, each with its own HasValue test. For example, a
            // response with StartIndex null over a model StartIndex of 20 leaves 20 in place,
            // while EndIndex can still be updated in the same call.
            if (((InitCreditPackManagementModelResponseMessage)(resp)).StartIndex.HasValue)
            {
                ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.StartIndex)).Value = ((InitCreditPackManagementModelResponseMessage)(resp)).StartIndex;
                
                ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.StartIndex)).OriginalValue = ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.StartIndex)).Value;
            }
            
            // EndIndex is updated separately from StartIndex. Nothing here checks that it is
            // greater than or equal to StartIndex.
            if (((InitCreditPackManagementModelResponseMessage)(resp)).EndIndex.HasValue)
            {
                ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.EndIndex)).Value = ((InitCreditPackManagementModelResponseMessage)(resp)).EndIndex;
                
                ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.EndIndex)).OriginalValue = ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.EndIndex)).Value;
            }
            
            // A PageNumber of 3 in the response sets both Value and OriginalValue to 3. A null
            // PageNumber leaves the model's page untouched.
            if (((InitCreditPackManagementModelResponseMessage)(resp)).PageNumber.HasValue)
            {
                ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.PageNumber)).Value = ((InitCreditPackManagementModelResponseMessage)(resp)).PageNumber;
                
                ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.PageNumber)).OriginalValue = ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.PageNumber)).Value;
            }
            
            // The paging style is carried as a plain nullable int and copied without any range
            // check.
            if (((InitCreditPackManagementModelResponseMessage)(resp)).CurrentPagingStyle.HasValue)
            {
                ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.CurrentPagingStyle)).Value = ((InitCreditPackManagementModelResponseMessage)(resp)).CurrentPagingStyle;
                
                ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.CurrentPagingStyle)).OriginalValue = ((ValueNodeBase<System.Nullable<int>, INode>)(base.Model.CurrentPagingStyle)).Value;
            }
            
            // The hook runs last, after every guarded assignment above has been applied. Code that
            // overrides it therefore sees the fully filled model, with Value and OriginalValue
            // already aligned for each updated node.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// The request's ControllerInitActionName is set from the model's InitAction. The model
        /// must already have that value when this is called.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Credits.InitCreditPackManagementModelRequestMessage req)
        {
            // Only the Index action is mapped. Its enum member name, "Index" from ToString, is
            // written to the request. Any other InitAction value leaves ControllerInitActionName
            // as the request already had it.
            if ((base.Model.InitAction == CreditPackManagementInitActionEnum.Index))
            {
                ((InitCreditPackManagementModelRequestMessage)(req)).ControllerInitActionName = CreditPackManagementInitActionEnum.Index.ToString();
            }
        }
        #endregion
    }
    #endregion
}
