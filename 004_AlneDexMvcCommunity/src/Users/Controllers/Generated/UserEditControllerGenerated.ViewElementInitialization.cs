/*
 * Builds the view elements for one row of the user edit screen's membership grid: a span showing
 * the membership state, a responsible checkbox, and two links, "Make Member" and "Send Request".
 * Each method takes the parent column element, the row's value node and the row index, and appends
 * the index to element ids so each row's elements stay distinct. Clicks are wired to UserEdit
 * actions through Ajax triggers that block the form. Enabled model nodes get a node identifier
 * named like their element, and the checkbox and links are passed to GetServiceActionConfiguration
 * under their action key.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    
    using StarterSTSLib;
    
    using AlneDex.Mvc.Community.Users.Models;
    
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    #region Controller base class
    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
    {
        #region View element initialization
        /// <summary>
        /// The span's resource key is the fixed prefix joined with the state value's ToString, so a
        /// state of Member gives "CommonLibrary.Common.MembershipState.Member"; the text is then
        /// set separately from the state node.
        /// </summary>
        public virtual MVCViewSpan InitializedummySpanElement(
            MVCViewElement colMemberShipStatusColumn
            , MembershipGetByUserQueryResultSetModelValueNode item
            , int rowIdxMembershipGrid
        )
        {
                        // Every row makes this call with the same screen code, so repeated rows
                        // rely on the add-if-new behaviour rather than adding the code once per
                        // row.
                        this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MembershipState");
                        var result = new MVCViewSpan(
                string.Concat("CommonLibrary.Common.MembershipState.", item.Value.MembershipState.Value.ToString())
                            )
            {
                // Ids carry the row index, so row 2 yields "spndummySpan_2"; the same string is
                // reused below as the node identifier name.
                Controller			= this
                , Id				= string.Format("spndummySpan_{0}", rowIdxMembershipGrid)
                
                , ValueNode			= () => item.Value.MembershipState
                , ParentElement		= colMemberShipStatusColumn
            };
            
            // Text is the state node only when both the row and its state have values; otherwise
            // it is null, and the type test below is then false.
            result.Text = item.HasValue && item.Value.MembershipState.HasValue? item.Value.MembershipState: null;
            // When the text is a format wrapper, each of its values becomes an entry with an empty
            // name and the value, or an empty string when it has none, and the list is serialized
            // into the data-sentencevalues attribute.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatWrapper = (result.Text as StringFormatValueWrapper);
                foreach (var value in stringFormatWrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        name = string.Empty
                        , value = value.HasValue ? value.Value : string.Empty
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // A node identifier is attached only when the state node exists and is enabled; its
            // name equals the element id, which ties the model node to this row's element.
            if(item.HasValue && item.Value.MembershipState != null && item.Value.MembershipState.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.MembershipState);
                nodeId.Name = string.Format("spndummySpan_{0}", rowIdxMembershipGrid);
                item.Value.MembershipState.NodeId = nodeId;
            }
            return result;
        }
                                
        /// <summary>
        /// The checkbox shows only for rows whose state equals Member; the delegate defers that
        /// test until visibility is read, so a later state change is picked up.
        /// </summary>
        public virtual MVCViewCheckBox InitializeChk_IsResponsableElement(
            MVCViewElement colChkResponsableColumn
            , MembershipGetByUserQueryResultSetModelValueNode item
            , int rowIdxMembershipGrid
        )
        {
            // One empty wrapper serves as both help text and title.
            var msgString_IsResponsable = new StringValueWrapper("");
                        var result = new MVCViewCheckBox("Community.Users.UserEdit.chkChk_IsResponsable@")
            {
                Controller			= this
                , Id				= string.Format("chkChk_IsResponsable_{0}", rowIdxMembershipGrid)
                , Name				= string.Format("chkChk_IsResponsable_{0}", rowIdxMembershipGrid)
                
                , ValueNode			= () => item.Value.IsReponsable
                , IsVisible			= new DelegateValueWrapper<bool?>(() => Object.Equals(item.Value.MembershipState.Value, MembershipStateDataContract.Member)) 
                , ParentElement		= colChkResponsableColumn
                , HelpText			= msgString_IsResponsable
                , Title				= msgString_IsResponsable
            };
            
            // Clicking posts back to ChkRespClick via Ajax with the form submitted and blocked;
            // the command argument is the row index plus one, so row 0 sends 1.
            result.OnClick.Add(new MVCViewElementPostBackTrigger{ AreaName = AreaName, ControllerName = ControllerName,
                                BypassFormSubmit = false,
                                ActionName    = "ChkRespClick",
                                UseAjax = true,
                                BlockForm = true,
                                CommandArguments = new IntValueWrapper(rowIdxMembershipGrid + 1)});
                                
            // Same pattern as the span: only an enabled, present flag node gets an identifier,
            // named like the checkbox id.
            if (item.HasValue && item.Value.IsReponsable != null && item.Value.IsReponsable.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.IsReponsable);
                nodeId.Name = string.Format("chkChk_IsResponsable_{0}", rowIdxMembershipGrid);
                item.Value.IsReponsable.NodeId = nodeId;
            }
            // Called after the click trigger is added, with the action key "UserEdit.ChkRespClick"
            // and the finished element.
            GetServiceActionConfiguration(new [] { "UserEdit.ChkRespClick" }, result);                
            return result;
        }
                                
        /// <summary>
        /// The Make Member link shows only for rows whose state is NonMember; one "Make Member"
        /// wrapper supplies text, title and help text.
        /// </summary>
        public virtual MVCViewLink InitializelinkMakeMemberElement(
            MVCViewElement colLinkMakeMemberColumn
            , MembershipGetByUserQueryResultSetModelValueNode item
            , int rowIdxMembershipGrid
        )
        {
            var msgString_MakeMember = new StringValueWrapper("Make Member");
                        var result = new MVCViewLink("Community.Users.UserEdit.lnklinkMakeMember@")
            {
                Controller			= this
                , Id				= string.Format("lnklinkMakeMember_{0}", rowIdxMembershipGrid)
                , IsVisible			= new DelegateValueWrapper<bool?>(() => Object.Equals(item.Value.MembershipState.Value, MembershipStateDataContract.NonMember)) 
                , ParentElement		= colLinkMakeMemberColumn
                , HelpText			= msgString_MakeMember
                , Title				= msgString_MakeMember
                , Text				= msgString_MakeMember
                , OpenInNewWindow	= new DelegateValueWrapper<bool>(() => false)
            };
            
            // Same sentence-values step as in the span, applied to the link text.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatWrapper = (result.Text as StringFormatValueWrapper);
                foreach (var value in stringFormatWrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        name = string.Empty
                        , value = value.HasValue ? value.Value : string.Empty
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // The inner block only scopes the trigger variable; the trigger is added to the link's
            // own OnClick collection.
            var onClickTriggers = result.OnClick;
            {
                                // Unlike the checkbox, which takes AreaName, this trigger takes
                                // the AREA_NAME constant, with a fixed controller name and a POST
                                // call to MakeMembership.
                                var onClickAction = new MVCViewElementCallActionTrigger();
                
                onClickAction.AreaName = AREA_NAME;
                onClickAction.ControllerName = "UserEdit";
                onClickAction.ActionName = "MakeMembership";
                
                onClickAction.UseAjax = true;
                onClickAction.BlockForm = true;
                
                onClickAction.Method = System.Web.Mvc.HttpVerbs.Post;
                                
                // The membership and company ids are assigned here while the element is built,
                // whereas visibility is read later through its delegate.
                onClickAction.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                    new MVCViewArgument {
                        Name = "membershipID"
                        , Value = item.Value.MembershipID
                    }, 
                    new MVCViewArgument {
                        Name = "companyId"
                        , Value = item.Value.CompanyId
                    },
                });
                                
                

                // Added only after its arguments are set, so the trigger holds both ids.
                onClickTriggers.Add(onClickAction);
            }
            // The configuration key matches the trigger's controller and action,
            // "UserEdit.MakeMembership".
            GetServiceActionConfiguration(new [] { "UserEdit.MakeMembership" }, result);
            return result;
        }
                                
        /// <summary>
        /// The Send Request link shows for NonMember rows unless IsToSendRequest holds true: a null
        /// or false flag leaves it visible, a true flag hides it.
        /// </summary>
        public virtual MVCViewLink InitializelinkSendRequestElement(
            MVCViewElement colLinkSendRequestColumn
            , MembershipGetByUserQueryResultSetModelValueNode item
            , int rowIdxMembershipGrid
        )
        {
            var msgString_SendRequest = new StringValueWrapper("Send Request");
                        var result = new MVCViewLink("Community.Users.UserEdit.lnklinkSendRequest@")
            {
                Controller			= this
                , Id				= string.Format("lnklinkSendRequest_{0}", rowIdxMembershipGrid)
                , IsVisible			= new DelegateValueWrapper<bool?>(() => Object.Equals(item.Value.MembershipState.Value, MembershipStateDataContract.NonMember) && !Object.Equals(item.Value.IsToSendRequest.Value, true)) 
                , ParentElement		= colLinkSendRequestColumn
                , HelpText			= msgString_SendRequest
                , Title				= msgString_SendRequest
                , Text				= msgString_SendRequest
                , OpenInNewWindow	= new DelegateValueWrapper<bool>(() => false)
            };
            
            // Same sentence-values step as the other elements.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatWrapper = (result.Text as StringFormatValueWrapper);
                foreach (var value in stringFormatWrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        name = string.Empty
                        , value = value.HasValue ? value.Value : string.Empty
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            var onClickTriggers = result.OnClick;
            {
                                // Built like the Make Member trigger, with the same two arguments,
                                // but it calls SendRequest instead.
                                var onClickAction = new MVCViewElementCallActionTrigger();
                
                onClickAction.AreaName = AREA_NAME;
                onClickAction.ControllerName = "UserEdit";
                onClickAction.ActionName = "SendRequest";
                
                onClickAction.UseAjax = true;
                onClickAction.BlockForm = true;
                
                onClickAction.Method = System.Web.Mvc.HttpVerbs.Post;
                                
                onClickAction.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                    new MVCViewArgument {
                        Name = "membershipID"
                        , Value = item.Value.MembershipID
                    }, 
                    new MVCViewArgument {
                        Name = "companyId"
                        , Value = item.Value.CompanyId
                    },
                });
                                
                

                onClickTriggers.Add(onClickAction);
            }
            // The key "UserEdit.SendRequest" pairs with the SendRequest trigger, matching how the
            // other link is configured.
            GetServiceActionConfiguration(new [] { "UserEdit.SendRequest" }, result);
            return result;
        }
                        #endregion
    }
    #endregion        
}
