/*
 * Builds, on first use, a slice of the user registration form's view element tree: the time-zone
 * select and its mandatory marker, then the gender and identification-document rows, each a div
 * holding a label, a field-container span and a mandatory span. Every Initialize method creates
 * its element only while the backing field is null, so repeated calls reuse the same object. Row
 * methods create their div first and then call the child initializers, because each child captures
 * its parent field as ParentElement when it is built. The select reads the bound model, both for
 * its current value and for the option list in Model.TimeZoneList.
 */
#pragma warning disable 1591
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{

    /// <summary>
    /// This class is resposible to provide an methods to handle everything related with user portuguese registration
    ///
    /// This is a generated class file
    /// The changes made on that file will be overwriten on the next code auto generation
    ///
    /// </summary>
    public abstract partial class UserPortugueseRegisterControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<Users.Models.UserPortugueseRegisterModel>
    {
        /// <summary>
        /// Initialize the some container_timezonelist_field elements
        /// </summary>
        public virtual void InitializeContainer_TimeZoneList_FieldElement()
        {
            // The null check makes this method idempotent: a second call keeps the select already
            // built, including any options and flags set on it since.
            if (this._selContainer_TimeZoneList_Field == null)
            {
                // One empty wrapper is shared by HelpText and Title, so both resolve to the same
                // empty text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ParentElement is read from _divContainer_TimeZoneList at this moment, so that
                // div must be created before this runs or the select gets a null parent. ValueNode
                // is a lambda, so the model's time-zone code is read when the element asks for it,
                // not here. For each TimeZoneList item, the option creator takes Description as
                // the visible text and Code as the submitted value, and marks it Selected only
                // when the user's TimeZoneRefDataCode has a value equal to that item's Code value.
                // With no value set, no option is marked selected.
                this._selContainer_TimeZoneList_Field = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Users.UserPortugueseRegister.selContainer_TimeZoneList_Field")
                {
                    Controller = this,
                    Id = "selContainer_TimeZoneList_Field",
                    Name = "selContainer_TimeZoneList_Field",
                    ValueNode = ()=>base.Model.UserToRegister.Value.TimeZoneRefDataCode,
                    CssClass = "IWantToJoin_form_select",
                    Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The time-zone in which you want to see information in the platform."),
                    ParentElement = this._divContainer_TimeZoneList,
                    HelpText = emptyStringValue,
                    Title = emptyStringValue,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Down,
                    ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModel>(Model.TimeZoneList, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModel>((item) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption()
                    {
                        Text = item.Value.Description,
                        Value =  item.Value.Code,
                        Selected = base.Model.UserToRegister.Value.TimeZoneRefDataCode.HasValue && base.Model.UserToRegister.Value.TimeZoneRefDataCode.Value.Equals(item.Value.Code.Value)
                    }))
                };

                // When It's an option-group maintain the selected
                if (base.Model.UserToRegister.HasValue && base.Model.UserToRegister.Value.TimeZoneRefDataCode != null && base.Model.UserToRegister.Value.TimeZoneRefDataCode.IsEnabled)
                {
                    // This block runs only when a user is present, the time-zone code node exists
                    // and is enabled; the node gets an identifier built from itself.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.UserToRegister.Value.TimeZoneRefDataCode);
                    // The identifier takes the same name as the select's Id and Name, linking the
                    // model node to this element.
                    identifier.Name = "selContainer_TimeZoneList_Field";
                    // Stored on the node, the identifier lets later code find which view element
                    // owns this value.
                    base.Model.UserToRegister.Value.TimeZoneRefDataCode.NodeId = identifier;
                }
            }
        }

        /// <summary>
        /// Initialize the some container_timezonelist_mandatory elements
        /// </summary>
        public virtual void InitializeContainer_TimeZoneList_MandatoryElement()
        {
            // As with the select, the span is created once and kept for later calls.
            if (this._spnContainer_TimeZoneList_Mandatory == null)
            {
                // ParentElement comes from _divContainer_TimeZoneList, so the time-zone div must
                // exist first. No Text is assigned here.
                this._spnContainer_TimeZoneList_Mandatory = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnContainer_TimeZoneList_Mandatory",
                    CssClass = "Validation formLabelField",
                    ParentElement = this._divContainer_TimeZoneList
                };
                // Because this initializer sets no Text, whether this branch runs depends on what
                // MVCViewSpan holds by default.
                if (this._spnContainer_TimeZoneList_Mandatory.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Builds one entry per format value, in the same order as formatString.Values.
                    List<object> listObjs = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatString = this._spnContainer_TimeZoneList_Mandatory.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each entry has an empty key; a wrapper without a value is written as an
                    // empty string rather than skipped, so entry positions still match the format
                    // placeholders.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in formatString.Values)
                    {
                        listObjs.Add(new
                        {
                            key = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    // The list is serialized by JsonHelper into the data-sentencevalues HTML
                    // attribute, replacing any earlier value under that key.
                    this._spnContainer_TimeZoneList_Mandatory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(listObjs);
                }
            }
        }

        /// <summary>
        /// Initialize the some container_gender elements
        /// </summary>
        public virtual void InitializeContainer_GenderElement()
        {
            // Creates the gender row once; later calls leave the existing div and its children
            // untouched.
            if (this._divContainer_Gender == null)
            {
                // The row hangs under _divContainer_Main_Left, which must already be initialized
                // for the parent link to be set.
                this._divContainer_Gender = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divContainer_Gender",
                    CssClass = "FullWidth IWantToJoin_ValidBox",
                    ParentElement = this._divContainer_Main_Left
                };
    
                // Adds an inline style attribute fixing the row height at 35px, keyed and valued
                // by string wrappers.
                this._divContainer_Gender.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("height: 35px;");
                // A fresh child collection is assigned before any Add, so the children end up held
                // in the order of the Add calls below.
                this._divContainer_Gender.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child initializer runs after the div is stored, so the child picks up
                // _divContainer_Gender as its parent; the child field is then added.
                this.InitializeContainer_Gender_LabelElement();
                this._divContainer_Gender.ChildElements.Add(this._lblContainer_Gender_Label);
                // The field container span is added second, between the label and the mandatory
                // marker.
                this.InitializeContainer_Gender_Field_ContainerElement();
                this._divContainer_Gender.ChildElements.Add(this._spnContainer_Gender_Field_Container);
                // The mandatory marker is added last.
                this.InitializeContainer_Gender_MandatoryElement();
                this._divContainer_Gender.ChildElements.Add(this._spnContainer_Gender_Mandatory);
            }
        }

        /// <summary>
        /// Initialize the some container_gender_label elements
        /// </summary>
        public virtual void InitializeContainer_Gender_LabelElement()
        {
            // The label is built once; if it already exists, neither its text nor its attribute is
            // rebuilt.
            if (this._lblContainer_Gender_Label == null)
            {
                // The format "Gender{0}" with the single value ":" reads as "Gender:" once the
                // placeholder is filled. This wrapper is shared by HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfWrapper = new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
             
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Gender{0}"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":") })
                };

                // Text gets its own StringFormatValueWrapper with the same format and value, so
                // changing HelpText or Title through sfWrapper does not touch Text.
                this._lblContainer_Gender_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_Gender_Label")
                {
                    Controller = this,
                    Id = "lblContainer_Gender_Label",
                    CssClass = "Bold Label Width30 AlignRight formLabelField",
                    ParentElement = this._divContainer_Gender,
                    HelpText = sfWrapper,
                    Title = sfWrapper,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                    {
                        FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Gender{0}"),
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":") })
                    }
                };
                // Text was just assigned a StringFormatValueWrapper, so this branch is taken
                // whenever the label is created.
                if (this._lblContainer_Gender_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> listObjs = new List<object>();
                    // The entry value comes from a new ":" wrapper, not from Text.Values, so
                    // editing the label's format values also needs this line changed. Traced:
                    // HasValue on a wrapper holding ":" gives one entry with an empty key and
                    // value ":".
                    listObjs.Add(new
                    {
                        key = string.Empty,
                        value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":") as Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>).HasValue ? (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":") as Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>).Value.ToString() : string.Empty
                    });

                    // The single-entry list is written into data-sentencevalues on the label.
                    this._lblContainer_Gender_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(listObjs);
                }
            }
        }

        /// <summary>
        /// Initialize the some container_gender_field_container elements
        /// </summary>
        public virtual void InitializeContainer_Gender_Field_ContainerElement()
        {
            // Creates the gender field container once and keeps it for later calls.
            if (this._spnContainer_Gender_Field_Container == null)
            {
                // The span sits under _divContainer_Gender; no Text or child elements are assigned
                // here.
                this._spnContainer_Gender_Field_Container = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnContainer_Gender_Field_Container",
                    CssClass = "PaddingLeft10px",
                    ParentElement = this._divContainer_Gender
                };
                // Runs only if the span's Text already holds a StringFormatValueWrapper, which
                // this initializer does not set.
                if (this._spnContainer_Gender_Field_Container.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> listObjs = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatString = this._spnContainer_Gender_Field_Container.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty key and its text, or an
                    // empty string when the wrapper has no value.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in formatString.Values)
                    {
                        listObjs.Add(new
                        {
                            key = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    // Stores the serialized list under data-sentencevalues on the field container
                    // span.
                    this._spnContainer_Gender_Field_Container.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(listObjs);
                }
            }
        }

        /// <summary>
        /// Initialize the some container_Gender_Mandatory elements
        /// </summary>
        public virtual void InitializeContainer_Gender_MandatoryElement()
        {
            // Creates the gender mandatory marker once.
            if (this._spnContainer_Gender_Mandatory == null)
            {
                // Same classes as the time-zone mandatory span, placed under the gender row div.
                this._spnContainer_Gender_Mandatory = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnContainer_Gender_Mandatory",
                    CssClass = "Validation formLabelField",
                    ParentElement = this._divContainer_Gender
                };
                // As in the other spans, this branch depends on a Text value this method never
                // assigns.
                if (this._spnContainer_Gender_Mandatory.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> listObjs = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatString = this._spnContainer_Gender_Mandatory.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Empty wrappers are kept as empty-string entries so the list keeps one entry
                    // per format value.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in formatString.Values)
                    {
                        listObjs.Add(new
                        {
                            key = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    // The serialized list goes into data-sentencevalues on the mandatory span.
                    this._spnContainer_Gender_Mandatory.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(listObjs);
                }
            }
        }

        /// <summary>
        /// Initialize the some container_ID elements
        /// </summary>
        public virtual void InitializeContainer_IDElement()
        {
            // Creates the identification-document row once, following the same pattern as the
            // gender row.
            if (this._divContainer_ID == null)
            {
                // Parented to _divContainer_Main_Left, which must already be set.
                this._divContainer_ID = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divContainer_ID",
                    CssClass = "FullWidth IWantToJoin_ValidBox",
                    ParentElement = this._divContainer_Main_Left
                };
    
                // Fixes the row height at 35px through an inline style attribute.
                this._divContainer_ID.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("height: 35px;");
                // A new child collection is assigned before the children are added, so they are
                // held label first, then field container, then mandatory marker.
                this._divContainer_ID.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is built after the div is stored, so it receives _divContainer_ID as
                // its parent.
                this.InitializeContainer_ID_LabelElement();
                this._divContainer_ID.ChildElements.Add(this._lblContainer_ID_Label);
                // The field container is added second.
                this.InitializeContainer_ID_Field_ContainerElement();
                this._divContainer_ID.ChildElements.Add(this._spnContainer_ID_Field_Container);
                // The mandatory initializer runs before its field is added; had the field stayed
                // null, a null entry would be added.
                this.InitializeContainer_ID_MandatoryElement();
                this._divContainer_ID.ChildElements.Add(this._spnContainer_ID_Mandatory);
            }
        }

        /// <summary>
        /// Initialize the some container_ID_Label elements
        /// </summary>
        public virtual void InitializeContainer_ID_LabelElement()
        {
            // The ID label is built once per controller instance.
            if (this._lblContainer_ID_Label == null)
            {
                // "Identification Document{0}" with ":" reads as "Identification Document:"; this
                // wrapper is shared by HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfWrapper = new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
             
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Identification Document{0}"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":") })
                };

                // Text gets a separate wrapper with the same format and value, independent of
                // sfWrapper.
                this._lblContainer_ID_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_ID_Label")
                {
                    Controller = this,
                    Id = "lblContainer_ID_Label",
                    CssClass = "Bold Label Width30 AlignRight formLabelField",
                    ParentElement = this._divContainer_ID,
                    HelpText = sfWrapper,
                    Title = sfWrapper,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                    {
                        FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Identification Document{0}"),
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":") })
                    }
                };
                // Always true right after creation, because Text was assigned a
                // StringFormatValueWrapper above.
                if (this._lblContainer_ID_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> listObjs = new List<object>();
                    // The value comes from a freshly built ":" wrapper rather than from
                    // Text.Values, giving one entry with an empty key and value ":"; both places
                    // must change together.
                    listObjs.Add(new
                    {
                        key = string.Empty,
                        value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":") as Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>).HasValue ? (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":") as Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>).Value.ToString() : string.Empty
                    });

                    // Writes the one-entry list into data-sentencevalues on the ID label.
                    this._lblContainer_ID_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(listObjs);
                }
            }
        }

        /// <summary>
        /// Initialize the some container_ID_Field_Container elements
        /// </summary>
        public virtual void InitializeContainer_ID_Field_ContainerElement()
        {
            // Creates the ID field container span once.
            if (this._spnContainer_ID_Field_Container == null)
            {
                // Placed under _divContainer_ID with left padding; nothing here sets Text or
                // children.
                this._spnContainer_ID_Field_Container = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnContainer_ID_Field_Container",
                    CssClass = "PaddingLeft10px",
                    ParentElement = this._divContainer_ID
                };
                // Runs only if Text already holds a StringFormatValueWrapper when the span is
                // created.
                if (this._spnContainer_ID_Field_Container.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> listObjs = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatString = this._spnContainer_ID_Field_Container.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each value wrapper maps to one entry, with an empty string standing in for a
                    // wrapper that has no value.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in formatString.Values)
                    {
                        listObjs.Add(new
                        {
                            key = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    // Stores the serialized entries under data-sentencevalues on the ID field
                    // container.
                    this._spnContainer_ID_Field_Container.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(listObjs);
                }
            }
        }
    }
}
