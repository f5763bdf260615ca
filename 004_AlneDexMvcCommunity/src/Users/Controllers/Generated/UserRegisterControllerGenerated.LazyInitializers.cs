/*
 * Lazily builds part of a user registration view's element tree: a young-group notice div holding
 * one span, and educational-level and gender containers that each hold a label, a select and a
 * mandatory-marker span. Each Initialize method builds its element only while its backing field is
 * null, so later calls reuse the first instance. A container method stores itself in its field
 * first, then calls each child initializer and adds the child's field to ChildElements in a fixed
 * order. A child's ParentElement is whatever the parent field holds when the child is built, so a
 * child built alone before its container keeps a null parent.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    #region References

    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewData;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System;
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// The base generated class for the <see cref="UserRegisterControllerGenerated"/> class. 
    /// </summary>
    /// <remarks>
    /// <strong>WARNING!</strong> Any manual changes to this class will be overwritten on the next Code Generation!
    /// </remarks>
    public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
    {
        #region Lazy Initializers

        #region divYoungGroupInfo

        /// <summary>
        /// Initializes the <see cref="MVCViewDiv" /> with the <value>divYoungGroupInfo</value> Id.
        /// </summary>
        /// <remarks>
        /// <strong>WARNING!</strong> Any manual changes to this class will be overwritten on the next Code Generation!
        /// </remarks>
        public virtual void InitializeYoungGroupInfoElement()
        {
            // The null guard makes the method idempotent: a second call neither rebuilds the div
            // nor appends its span to ChildElements again.
            if (_divYoungGroupInfo == null)
            {
                // IsVisible wraps a delegate, so Model.DisplayYoungGroupInfo is read when the
                // wrapper is evaluated, not at construction, and the div follows later changes to
                // the model.
                _divYoungGroupInfo = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divYoungGroupInfo",
                    CssClass = "FullWidth HeightPixel28",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayYoungGroupInfo.Value; }),
                    ParentElement = _divContainer_Main_Left
                };

                // The div is already stored in _divYoungGroupInfo at this point, which the span
                // initializer needs because it reads that field for its ParentElement.
                _divYoungGroupInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeYoungGroupTextElement();
                // If the span was built earlier by a direct call, the existing instance is added
                // here unchanged, together with whatever ParentElement it got at that time.
                _divYoungGroupInfo.ChildElements.Add(this._spnYoungGroupText);
            }
        }

        #endregion

        #region spnYoungGroupText

        /// <summary>
        /// Initializes the <see cref="MVCViewSpan" /> with the <value>spnYoungGroupText</value> Id.
        /// </summary>
        /// <remarks>
        /// <strong>WARNING!</strong> Any manual changes to this class will be overwritten on the next Code Generation!
        /// </remarks>
        public virtual void InitializeYoungGroupTextElement()
        {
            if (_spnYoungGroupText == null)
            {
                // A single wrapper instance feeds HelpText, Title and Text, so all three show the
                // same wording.
                var yielded0 = new StringValueWrapper("You belong to a young group");
                // The constructor argument is a sentence code made of the screen path plus the
                // element Id, and it is separate from the Id property.
                _spnYoungGroupText = new MVCViewSpan("Community.Users.UserRegister.spnYoungGroupText")
                {
                    Controller = this,
                    Id = "spnYoungGroupText",
                    CssClass = "Bold IWantToJoin_InvalidMessage",
                    ParentElement = _divYoungGroupInfo,
                    HelpText = yielded0,
                    Title = yielded0,
                    Text = yielded0
                };

                // Only a format wrapper carries placeholder Values, so the JSON attribute is
                // written only when Text has that type.
                if (_spnYoungGroupText.Text is StringFormatValueWrapper)
                {
                    // Each placeholder becomes one anonymous object with an empty Key, and an
                    // unset value becomes an empty string, so the array keeps one entry per
                    // placeholder in order.
                    var streamJsonwrapper0 = new List<dynamic>();

                    foreach (var value in (_spnYoungGroupText.Text as StringFormatValueWrapper).Values)
                    {
                        streamJsonwrapper0.Add(new
                        {
                            Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty,
                        });
                    }

                    // The serialized list is stored under the data-sentencevalues HTML attribute
                    // of the span.
                    _spnYoungGroupText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(streamJsonwrapper0);
                }
            }
        }

        #endregion

        #region divContainer_EducationalLevel

        /// <summary>
        /// Initializes the <see cref="MVCViewDiv" /> with the <value>divContainer_EducationalLevel</value> Id.
        /// </summary>
        /// <remarks>
        /// <strong>WARNING!</strong> Any manual changes to this class will be overwritten on the next Code Generation!
        /// </remarks>
        public virtual void InitializeContainer_EducationalLevelElement()
        {
            // Same lazy guard as the other initializers; the children below are initialized and
            // added only on the first call.
            if (_divContainer_EducationalLevel == null)
            {
                _divContainer_EducationalLevel = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divContainer_EducationalLevel",
                    CssClass = "FullWidth IWantToJoin_ValidBox",
                    ParentElement = _divContainer_Main_Left
                };

                // A fresh collection replaces any existing ChildElements, and the adds below fix
                // the child order as label, select, mandatory marker.
                _divContainer_EducationalLevel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built before the select so that the select can link to it through
                // AssociatedLabel.
                this.InitializeContainer_EducationalLevel_LabelElement();
                _divContainer_EducationalLevel.ChildElements.Add(this._lblContainer_EducationalLevel_Label);
                this.InitializeContainer_EducationalLevel_FieldElement();
                _divContainer_EducationalLevel.ChildElements.Add(this._selContainer_EducationalLevel_Field);
                this.InitializeContainer_EducationalLevel_MandatoryElement();
                _divContainer_EducationalLevel.ChildElements.Add(this._spnContainer_EducationalLevel_Mandatory);
            }
        }

        #endregion

        #region lblContainer_EducationalLevel_Label

        /// <summary>
        /// Initializes the <see cref="MVCViewLabel" /> with the <value>lblContainer_EducationalLevel_Label</value> Id.
        /// </summary>
        /// <remarks>
        /// <strong>WARNING!</strong> Any manual changes to this class will be overwritten on the next Code Generation!
        /// </remarks>
        public virtual void InitializeContainer_EducationalLevel_LabelElement()
        {
            if (_lblContainer_EducationalLevel_Label == null)
            {
                // AssociatedElementId must match the select's Id string exactly, so renaming
                // either element means changing both.
                _lblContainer_EducationalLevel_Label = new MVCViewLabel("Community.Users.UserRegister.lblContainer_EducationalLevel_Label")
                {
                    Controller = this,
                    Id = "lblContainer_EducationalLevel_Label",
                    CssClass = "Bold Label Width30 AlignRight formLabelField",
                    ParentElement = _divContainer_EducationalLevel,
                    AssociatedElementId = "selContainer_EducationalLevel_Field",

                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("Educational Level{0}"),
                        Values = new CustomList<IValueWrapper<string>>(
                            new IValueWrapper<string>[] { new StringValueWrapper(":") })
                    }
                };

                // Text here is a format wrapper, so the block runs. The single value ":" gives one
                // entry with an empty Key and a Value of ":".
                if (_lblContainer_EducationalLevel_Label.Text is StringFormatValueWrapper)
                {
                    var streamJsonwrapper0 = new List<dynamic>();

                    foreach (var value in (_lblContainer_EducationalLevel_Label.Text as StringFormatValueWrapper).Values)
                    {
                        streamJsonwrapper0.Add(new
                        {
                            Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty,
                        });
                    }

                    // The attribute carries the ":" placeholder value beside the "Educational
                    // Level{0}" format held in Text.
                    _lblContainer_EducationalLevel_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(streamJsonwrapper0);
                }
            }
        }

        #endregion

        #region selContainer_EducationalLevel_Field

        /// <summary>
        /// Initializes the <see cref="MVCViewSelect" /> with the <value>selContainer_EducationalLevel_Field</value> Id.
        /// </summary>
        /// <remarks>
        /// <strong>WARNING!</strong> Any manual changes to this class will be overwritten on the next Code Generation!
        /// </remarks>
        public virtual void InitializeContainer_EducationalLevel_FieldElement()
        {
            // The guard also prevents the item creator and the model's NodeId from being replaced
            // on later calls.
            if (_selContainer_EducationalLevel_Field == null)
            {
                // The empty wrapper is shared by HelpText and Title; unlike the young-group span,
                // no Text is set.
                var yielded0 = new StringValueWrapper("");
                // Id and Name are both "selContainer_EducationalLevel_Field", the same string the
                // label uses as AssociatedElementId.
                _selContainer_EducationalLevel_Field = new MVCViewSelect("Community.Users.UserRegister.selContainer_EducationalLevel_Field")
                {
                    Controller = this,
                    Id = "selContainer_EducationalLevel_Field",
                    Name = "selContainer_EducationalLevel_Field",
                    ValueNode = () => { return Model.UserToRegister.Value.EducationalLevel; },
                    CssClass = "Field Width60 AlignLeft IWantToJoin_form_select",
                    Alt = new StringValueWrapper("Your educational level"),
                    ParentElement = _divContainer_EducationalLevel,
                    HelpText = yielded0,
                    Title = yielded0,

                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Down
                };

                // The creator maps each entry of Model.EducationalLevelList to one option. Its
                // sentence code is the type prefix plus the enum name, its text is the enum name,
                // and its value is the enum's integer as a string, so an entry whose underlying
                // integer is 3 posts "3". Selected is true only when the user's current level has
                // a value equal to that entry.
                _selContainer_EducationalLevel_Field.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<EducationalLevelTypeValueNode, EducationalLevelTypeDataContract?>(
                    this.Model.EducationalLevelList,
                    itemContainer_EducationalLevel_Field =>
                        new MVCViewOption("Community.Users.EducationalLevelType." + itemContainer_EducationalLevel_Field.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemContainer_EducationalLevel_Field.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemContainer_EducationalLevel_Field.Value.Value).ToString()),
                            Selected = this.Model.UserToRegister.Value.EducationalLevel.HasValue && this.Model.UserToRegister.Value.EducationalLevel.Value.Equals(itemContainer_EducationalLevel_Field.Value)
                        });

                // AddIfNew registers the enum's sentence-code prefix once, even if other elements
                // register the same code.
                this.IncludedScreenCodes.AddIfNew("Community.Users.EducationalLevelType");
                // The link to the label object depends on order: if this initializer runs before
                // the label's, the field is still null here and stays null.
                _selContainer_EducationalLevel_Field.AssociatedLabel = _lblContainer_EducationalLevel_Label;

                // An identifier is attached only when a user is present, the level node exists and
                // the node is enabled. Otherwise the node is left without a NodeId.
                if (Model.UserToRegister.HasValue && Model.UserToRegister.Value.EducationalLevel != null && Model.UserToRegister.Value.EducationalLevel.IsEnabled)
                {
                    // The identifier carries the select's name plus the label's format string, ":"
                    // value and sentence code, so it has the same wording as the visible label.
                    var nodeId0 = new MVCViewElementNodeIdentifier(Model.UserToRegister.Value.EducationalLevel);
                    nodeId0.Name = "selContainer_EducationalLevel_Field";
                    nodeId0.Label = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("Educational Level{0}"),
                        Values = new CustomList<IValueWrapper<string>>(
                            new IValueWrapper<string>[] { new StringValueWrapper(":") })
                    };

                    nodeId0.SentenceCode = new StringValueWrapper("Community.Users.UserRegister.lblContainer_EducationalLevel_Label");
                    // The identifier is stored on the model's node itself, so initializing the
                    // view also changes the model.
                    Model.UserToRegister.Value.EducationalLevel.NodeId = nodeId0;
                }
            }
        }

        #endregion

        #region spnContainer_EducationalLevel_Mandatory

        /// <summary>
        /// Initializes the <see cref="MVCViewSpan" /> with the <value>spnContainer_EducationalLevel_Mandatory</value> Id.
        /// </summary>
        /// <remarks>
        /// <strong>WARNING!</strong> Any manual changes to this class will be overwritten on the next Code Generation!
        /// </remarks>
        public virtual void InitializeContainer_EducationalLevel_MandatoryElement()
        {
            // The lazy guard means the span's default state is fixed when it is first built.
            if (_spnContainer_EducationalLevel_Mandatory == null)
            {
                // No sentence code and no Text are given, so the check below depends only on what
                // Text holds by default on a new span.
                _spnContainer_EducationalLevel_Mandatory = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnContainer_EducationalLevel_Mandatory",
                    CssClass = "Validation formLabelField",
                    ParentElement = _divContainer_EducationalLevel
                };

                // The JSON attribute is written only if the default Text turns out to be a format
                // wrapper.
                if (_spnContainer_EducationalLevel_Mandatory.Text is StringFormatValueWrapper)
                {
                    var streamJsonwrapper0 = new List<dynamic>();

                    foreach (var value in (_spnContainer_EducationalLevel_Mandatory.Text as StringFormatValueWrapper).Values)
                    {
                        streamJsonwrapper0.Add(new
                        {
                            Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty,
                        });
                    }

                    _spnContainer_EducationalLevel_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(streamJsonwrapper0);
                }
            }
        }

        #endregion

        #region divContainer_Gender

        /// <summary>
        /// Initializes the <see cref="MVCViewDiv" /> with the <value>divContainer_Gender</value> Id.
        /// </summary>
        /// <remarks>
        /// <strong>WARNING!</strong> Any manual changes to this class will be overwritten on the next Code Generation!
        /// </remarks>
        public virtual void InitializeContainer_GenderElement()
        {
            // The lazy guard keeps the gender children from being initialized or appended more
            // than once.
            if (_divContainer_Gender == null)
            {
                _divContainer_Gender = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divContainer_Gender",
                    CssClass = "FullWidth IWantToJoin_ValidBox",
                    ParentElement = _divContainer_Main_Left
                };

                // The child order follows the educational-level container: label, select, then
                // mandatory marker.
                _divContainer_Gender.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is initialized first and reads _divContainer_Gender, which is already
                // set, as its parent.
                this.InitializeContainer_Gender_LabelElement();
                _divContainer_Gender.ChildElements.Add(this._lblContainer_Gender_Label);
                this.InitializeContainer_Gender_FieldElement();
                _divContainer_Gender.ChildElements.Add(this._selContainer_Gender_Field);
                this.InitializeContainer_Gender_MandatoryElement();
                _divContainer_Gender.ChildElements.Add(this._spnContainer_Gender_Mandatory);
            }
        }

        #endregion

        #region lblContainer_Gender_Label

        /// <summary>
        /// Initializes the <see cref="MVCViewLabel" /> with the <value>lblContainer_Gender_Label</value> Id.
        /// </summary>
        /// <remarks>
        /// <strong>WARNING!</strong> Any manual changes to this class will be overwritten on the next Code Generation!
        /// </remarks>
        public virtual void InitializeContainer_Gender_LabelElement()
        {
            if (_lblContainer_Gender_Label == null)
            {
                // AssociatedElementId names "selContainer_Gender_Field", which must match that
                // select's Id.
                _lblContainer_Gender_Label = new MVCViewLabel("Community.Users.UserRegister.lblContainer_Gender_Label")
                {
                    Controller = this,
                    Id = "lblContainer_Gender_Label",
                    CssClass = "Bold Width30 AlignRight formLabelField",
                    ParentElement = _divContainer_Gender,
                    AssociatedElementId = "selContainer_Gender_Field",

                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("Gender{0}"),
                        Values = new CustomList<IValueWrapper<string>>(
                            new IValueWrapper<string>[] { new StringValueWrapper(":") })
                    }
                };

                // Text is a format wrapper here, so the placeholder list is always serialized for
                // this label.
                if (_lblContainer_Gender_Label.Text is StringFormatValueWrapper)
                {
                    var streamJsonwrapper0 = new List<dynamic>();

                    foreach (var value in (_lblContainer_Gender_Label.Text as StringFormatValueWrapper).Values)
                    {
                        streamJsonwrapper0.Add(new
                        {
                            Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty,
                        });
                    }

                    // With the single ":" value, the attribute holds one entry with an empty Key
                    // and a Value of ":", the same shape as for the educational-level label.
                    _lblContainer_Gender_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(streamJsonwrapper0);
                }
            }
        }

        #endregion

        #endregion
    }
}
