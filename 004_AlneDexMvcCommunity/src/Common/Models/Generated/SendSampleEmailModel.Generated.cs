/*
 * Holds the input for sending a sample email as six value nodes: parent model key, item id,
 * send-sample type, language code, recipient address and template id. Two enum settings sit
 * alongside them, one for the initial action and one for the current perspective. The constructor
 * stores both optional enum arguments, gives the model a NodeIdentifier named
 * "SendSampleEmailModel" that it owns, and creates and registers each node with AddChildNode. It
 * then attaches SendSampleEmailModelValidator. The enum getters fall back to defaults when no
 * value was given, and IsDirty combines the base flag with the six nodes' flags.
 */
using System;
using System.Web.Mvc;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.SiteStructure;
using AlneDex.Services.Community.Contracts.Core;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;

using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.PoweredControls;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;

using Fenlalio.CommonLibrary.MvcLib;

using System.Web;

using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Models.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Community.Contracts.Common;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.PoweredControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Files;

using StarterSTSLib;

namespace AlneDex.Mvc.Community.Common.Models.Generated {
        /// <summary>
        /// DO NOT CHANGE THIS CLASS - START
        /// This is generated class and changes might be lost during code regeneration
        /// You can ignore everything between Visual Studio #region statements, these are for easier navigation
        /// and improved readability.
        /// </summary>
        [Serializable()]
        public abstract class SendSampleEmailModelGenerated:MVCInstanceModelBase {

            #region Constructors
            /// <summary>
            /// Nullable so that "not given" can be told apart from every enum member. It starts as
            /// whatever the constructor received, which may be null.
            /// </summary>
            private SendSampleEmailInitActionEnum? _initAction;
            /// <summary>
            /// Example: after new SendSampleEmailModel(null, null), the first read of InitAction
            /// stores and returns Index. Each read of CurrentPerspective returns Default, while
            /// _enumCurrentPerspective stays null.
            /// </summary>
            public SendSampleEmailInitActionEnum InitAction {
                get{
                    // When no value is held, the first read writes Index into the field. Later
                    // reads then return the stored Index, and HasValue stays true.
                    if (!_initAction.HasValue) { // if it wasnt provided on the constructor, then it claims to be the default starting point
                        _initAction = SendSampleEmailInitActionEnum.Index;
                    }
                    return _initAction.Value;
                }
                // An explicit set replaces either a constructor value or a default already stored
                // by the getter.
                set { _initAction = value;}
            }
            private SendSampleEmailPerspectiveEnum? _enumCurrentPerspective = null;
            public SendSampleEmailPerspectiveEnum CurrentPerspective {
                get{
                    // Unlike InitAction, this default is returned without being stored. The field
                    // stays null until the setter runs, and every read repeats this check.
                    if (!_enumCurrentPerspective.HasValue) { // if it wasnt provided on the constructor, then it claims to be the default starting point
                        return SendSampleEmailPerspectiveEnum.Default; 
                    }
                    return _enumCurrentPerspective.Value;
                }
                set { _enumCurrentPerspective = value;}
            }/// <param name="initAction"></param>     
            /// <param name="initPerspective"></param>
            public SendSampleEmailModelGenerated(
                  SendSampleEmailInitActionEnum? initAction
                , SendSampleEmailPerspectiveEnum? initPerspective
            ) {

                // Either argument may be null. No default is filled in at this point; defaults
                // come only from the getters when read.
                _initAction = initAction;

                _enumCurrentPerspective = initPerspective; //subclasses will handle defaults
                // setup dynamic attributes of the node
                NodeId = new NodeIdentifier(){
                    Name = "SendSampleEmailModel",
                    Owner = this
                };


 
                 
                // Each node is assigned through its property and then passed to AddChildNode. The
                // registered child and the backing field that IsDirty reads are therefore the same
                // instance.
                ParentModelKey                     = new StringValueNode();
                AddChildNode(ParentModelKey);
 
                 
                ItemId                     = new Int64ValueNode();
                AddChildNode(ItemId);
 
                 
                // SendSampleType is a 32-bit integer node, while ItemId and TemplateId are 64-bit
                // nodes.
                SendSampleType                     = new Int32ValueNode();
                AddChildNode(SendSampleType);
 
                 
                LanguageCode                     = new StringValueNode();
                AddChildNode(LanguageCode);
 
                 
                // EmailTo is the only node SendSampleEmailModelValidator checks. An empty value
                // fails when the validation context says to check that node, and a filled value
                // must match RegexExpressions.Email.
                EmailTo                     = new StringValueNode();
                AddChildNode(EmailTo);
 
                 
                TemplateId                     = new Int64ValueNode();
                // TemplateId is the last node registered. The validator is attached only after
                // this, once all six nodes exist.
                AddChildNode(TemplateId);
 
 

                // custom validations

                Validator = new SendSampleEmailModelValidator();
        }

        #endregion
            
            #region Inner nodes
            
            /// <summary>
            /// Setters are protected, so only this class or a subclass can swap a node. Swapping
            /// one does not call AddChildNode again, so a replacement must be registered separately
            /// to count as a child.
            /// </summary>
            public virtual StringValueNode ParentModelKey {
                get {
                    return _parentModelKey;
                }
                protected set{
                    _parentModelKey = value;
                }
            }
            
            public virtual Int64ValueNode ItemId {
                get {
                    return _itemId;
                }
                protected set{
                    _itemId = value;
                }
            }
            
            public virtual Int32ValueNode SendSampleType {
                get {
                    return _sendSampleType;
                }
                protected set{
                    _sendSampleType = value;
                }
            }
            
            public virtual StringValueNode LanguageCode {
                get {
                    return _languageCode;
                }
                protected set{
                    _languageCode = value;
                }
            }
            
            public virtual StringValueNode EmailTo {
                get {
                    return _emailTo;
                }
                protected set{
                    _emailTo = value;
                }
            }
            
            public virtual Int64ValueNode TemplateId {
                get {
                    return _templateId;
                }
                protected set{
                    _templateId = value;
                }
            }
            
            #endregion
            

            
            
 
             
            /// <summary>
            /// Assigned only in the constructor shown here. They must be non-null before IsDirty is
            /// read, or that getter throws NullReferenceException.
            /// </summary>
            private StringValueNode _parentModelKey;
 
             
            private Int64ValueNode _itemId;
 
             
            private Int32ValueNode _sendSampleType;
 
             
            private StringValueNode _languageCode;
 
             
            private StringValueNode _emailTo;
 
             
            private Int64ValueNode _templateId;
 
            
            


            #region MVCModel Overrides

            /// <summary>
            /// InitAction and CurrentPerspective are not among the values this getter reads.
            /// Changing them alone makes it return true only if base.IsDirty does.
            /// </summary>
            public override bool IsDirty {
                get {
                    // Short-circuits at the first true operand. If only EmailTo changed,
                    // base.IsDirty and the first four nodes return false, _emailTo.IsDirty returns
                    // true, and _templateId is never read.
                    return base.IsDirty
                     || _parentModelKey.IsDirty 
                     || _itemId.IsDirty 
                     || _sendSampleType.IsDirty 
                     || _languageCode.IsDirty 
                     || _emailTo.IsDirty 
                     || _templateId.IsDirty ;
                }
            }
            #endregion
        }
}
