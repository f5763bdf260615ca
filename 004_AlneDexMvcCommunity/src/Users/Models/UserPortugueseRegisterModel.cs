/*
 * Concrete Portuguese registration types derived from the generated base classes: the model
 * supplies country and time-zone lists read from reference-data caches, and the validator checks
 * the password pair. The model constructor only forwards to the generated base, so child nodes and
 * their setup come from there. The validator runs its checks one after another without stopping
 * early, so a single call can attach several messages to the Password and RepeatPassword nodes,
 * and its Boolean result becomes false once any check fails.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Profiling;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Models
{
    #region Node Classes

    /// <summary>
    /// UserPortugueseRegisterModel
    /// </summary>
    [Serializable]
    public class UserPortugueseRegisterModel : UserPortugueseRegisterModelGenerated
    {
        public UserPortugueseRegisterModel(Nullable<UserPortugueseRegisterInitActionEnum> initAction, Nullable<UserPortugueseRegisterPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        {
            ;
        }

        /// <summary>
        /// Kept out of XML serialization; each read builds a new node filled with every country
        /// from LocationRefDataCache, so changes made to a returned list are not kept between
        /// reads.
        /// </summary>
        [XmlIgnore]
        public override LocationRefDataModelValueNodeCollectionValueNode LocationsList
        {
            get
            {
                var locationsNode = new LocationRefDataModelValueNodeCollectionValueNode();
                locationsNode.Value = new NodeBase<LocationRefDataModelValueNode>();
                locationsNode.Value.AddChildNodes(LocationRefDataCache.Instance.GetAllCountries());

                return locationsNode;
            }
            protected set { base.LocationsList = value; }
        }

        /// <summary>
        /// Like LocationsList, excluded from XML serialization and rebuilt from
        /// TimeZoneRefDataCache on each read, so callers get a fresh collection every time.
        /// </summary>
        [XmlIgnore]
        public override TimeZoneRefDataModelValueNodeCollectionValueNode TimeZoneList
        {
            get
            {
                var node = new TimeZoneRefDataModelValueNodeCollectionValueNode();
                node.Value = new NodeBase<TimeZoneRefDataModelValueNode>();
                node.Value.AddChildNodes(TimeZoneRefDataCache.Instance.GetAllAsNodeList());
                return node;
            }
            protected set { }
        }
    }

    /// <summary>
    /// Value node for UserPortugueseRegisterModel
    /// </summary>
    [Serializable]
    public class UserPortugueseRegisterModelValueNode : UserPortugueseRegisterModelValueNodeGenerated
    {
        public UserPortugueseRegisterModelValueNode() { }
        public UserPortugueseRegisterModelValueNode(UserPortugueseRegisterModel value) : base(value) { }
    }

    /// <summary>
    /// Collection class for UserPortugueseRegisterModel
    /// </summary>
    [Serializable]
    public class UserPortugueseRegisterModelCollection : UserPortugueseRegisterModelCollectionGenerated
    {
    }

    /// <summary>
    /// Collection value node that encapsulates UserPortugueseRegisterModelCollection 
    /// </summary>
    [Serializable]
    public class UserPortugueseRegisterModelValueNodeCollectionValueNode : UserPortugueseRegisterModelValueNodeCollectionValueNodeGenerated
    {
    }
    #endregion

    #region Node Validator Classes

    /// <summary>
    /// Validator for UserPortugueseRegisterModel
    /// </summary>
    [Serializable]
    public class UserPortugueseRegisterModelValidator : UserPortugueseRegisterModelValidatorGenerated
    {
        /// <summary>
        /// Starts from the base validator's result and only ever lowers it to false, never back to
        /// true, so a base failure survives even when every password check passes.
        /// </summary>
        public override Boolean Validate(UserPortugueseRegisterModel node)
        {
            var result = base.Validate(node);

            //code-gen: starter - do not remove this comment
            if (!node.Password.HasValue)
            {
                result = false;
                node.Password.AddValidationMessage(new MVCViewMessage()
                {
                    Text = "Password is required.",
                    MessageType = MessageType.Error
                });
            }

            // Checked independently of the password check, so an empty form gets a required
            // message on both fields.
            if (!node.RepeatPassword.HasValue)
            {
                result = false;
                node.RepeatPassword.AddValidationMessage(new MVCViewMessage()
                {
                    Text = "Repeat Password is required.",
                    MessageType = MessageType.Error
                });
            }
            
            // Example: Password "abc1" with RepeatPassword "abc2" gets "Passwords must match." on
            // RepeatPassword, and the strength rule below is skipped for that pair.
            if (node.Password.HasValue && node.RepeatPassword.HasValue && !node.Password.Value.Equals(node.RepeatPassword.Value))
            {
                result = false;
                node.RepeatPassword.AddValidationMessage(new MVCViewMessage()
                {
                    Text = "Passwords must match.",
                    MessageType = MessageType.Error
                });
            }

            // Strength rules run only when both values exist and are equal, so a mismatch never
            // also reports a weak password; the helper's message is attached to Password, not
            // RepeatPassword.
            if (node.Password.HasValue && node.RepeatPassword.HasValue && node.Password.Value.Equals(node.RepeatPassword.Value))
            {
                var errorMessage = "";
                // ValidatePassword supplies the failure text through errorMessage, which is handed
                // to ValidationHelper together with the InvalidArgument message type.
                if (!PasswordHelper.ValidatePassword(node.Password.Value, out errorMessage))
                {
                    result = false;
                    ValidationHelper.AddValidationErrorMessage(
                        node.Password,
                        ValidationMessagesTypeEnum.InvalidArgument,
                        "node.Password",
                        errorMessage);
                }
            }

            return result;
        }
    }

    #endregion

}
