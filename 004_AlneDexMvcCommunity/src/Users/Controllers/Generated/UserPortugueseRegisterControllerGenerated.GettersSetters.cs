/*
 * Builds the view elements for three form rows, IDNumber, IssueDate and IssueIn, plus a mandatory
 * span placed under _divContainer_ID. Each Initialize...Element method creates its element only
 * while the backing field is null, so calling it again does nothing. A row's div method creates
 * the div, then calls the label, field and mandatory initializers in that order and appends each
 * result to the div's ChildElements. Whenever an element's Text is a StringFormatValueWrapper, its
 * format values are serialized into a data-sentencevalues HTML attribute.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.ViewElements;
using Fenlalio.ReferenceData.Mvc.Services;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CertificateValidator.Client;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserPortugueseRegisterControllerGenerated : CommunityControllerBase<UserPortugueseRegisterModel>
    {
        #region View Elements

        // View elements

		#endregion

        #region Getters / Setters

        /// <summary>
        /// Initializes the spnContainer_ID_Mandatory element.
        /// </summary>
        public virtual void InitializeContainer_ID_MandatoryElement()
        {
            // The null check makes initialization happen once; later calls keep the existing
            // instance and its settings.
            if (_spnContainer_ID_Mandatory == null)
            {
				// ParentElement takes whatever _divContainer_ID holds at this moment, so that
				// container should already be assigned for the link to be set.
				_spnContainer_ID_Mandatory = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnContainer_ID_Mandatory",
					CssClass = @"Validation formLabelField",
					ParentElement = _divContainer_ID,
				};
				
				// Nothing in the initializer above sets Text, so whether this block runs depends
				// on the Text that MVCViewSpan starts with.
				if (_spnContainer_ID_Mandatory.Text is StringFormatValueWrapper)
                {
					var data =  new List<object>();
					var text = _spnContainer_ID_Mandatory.Text as StringFormatValueWrapper;
					// Values is iterated directly, so it must be non-null here; each wrapper
					// without a value becomes an empty string, which keeps the JSON array the same
					// length as Values.
					foreach (var value in text.Values)
						data.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					// Every entry has an empty Key, so only the Value and its position in the
					// array carry information; two values "a" and unset give
					// [{Key:"",Value:"a"},{Key:"",Value:""}].
					_spnContainer_ID_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
            }
        }

        /// <summary>
        /// Initializes the divContainer_IDNumber element.
        /// </summary>
        public virtual void InitializeContainer_IDNumberElement()
        {
            // A second call skips everything, including rebuilding ChildElements, so the row's
            // children are never added twice.
            if (_divContainer_IDNumber == null)
            {
				// The fixed 35px height comes through AddAttributes, keyed by a StringValueWrapper
				// for "style", and is separate from the CSS classes.
				_divContainer_IDNumber = new MVCViewDiv()
				{
					Controller = this,
					Id = "divContainer_IDNumber",
					CssClass = @"FullWidth IWantToJoin_ValidBox",
					ParentElement = _divContainer_Main_Left,
					AddAttributes =
					{
						[new StringValueWrapper("style")] = new StringValueWrapper(@"height: 35px;"),
					},
				};
				
				// _divContainer_IDNumber is assigned before its children are initialized, so each
				// child's ParentElement points at this new div. Building the children first would
				// leave their parent null.
				_divContainer_IDNumber.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If the label was created earlier, this call returns at once and the existing
				// label is appended, with the ParentElement it got at that time.
				InitializeContainer_IDNumber_LabelElement();
				// The order of the Add calls sets the order of the children in the collection:
				// label, field, then mandatory marker.
				_divContainer_IDNumber.ChildElements.Add(_lblContainer_IDNumber_Label);
				InitializeContainer_IDNumber_FieldElement();
				_divContainer_IDNumber.ChildElements.Add(_spnContainer_IDNumber_Field);
				InitializeContainer_IDNumber_MandatoryElement();
				_divContainer_IDNumber.ChildElements.Add(_spnContainer_IDNumber_Mandatory);
            }
        }

        /// <summary>
        /// Initializes the lblContainer_IDNumber_Label element.
        /// </summary>
        public virtual void InitializeContainer_IDNumber_LabelElement()
        {
            // Labels differ from the spans: they always get a formatted Text, so their
            // data-sentencevalues attribute is always written.
            if (_lblContainer_IDNumber_Label == null)
            {
				#region StringFormatter: ID Number{0}

                // A format string with one {0} slot and a single ":" value. HelpText and Title
                // share this one instance.
                StringFormatValueWrapper helpTextValueWrapper = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper(@"ID Number{0}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(@":") }),
                };
				
				#endregion
				// The constructor's string argument ends with this element's Id, prefixed by the
				// module and form names.
				_lblContainer_IDNumber_Label = new MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_IDNumber_Label")
				{
					Controller = this,
					Id = "lblContainer_IDNumber_Label",
					CssClass = @"Bold Label Width30 AlignRight formLabelField",
					ParentElement = _divContainer_IDNumber,
					HelpText = helpTextValueWrapper,
					Title = helpTextValueWrapper,
					Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper(@"ID Number{0}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(@":") }),
                },
				};
				
				// Text was just set to a StringFormatValueWrapper, so this test always passes for
				// a newly built label.
				if (_lblContainer_IDNumber_Label.Text is StringFormatValueWrapper)
                {
					// The attribute data is built from a fresh ":" wrapper, not read from
					// Text.Values, so it lists exactly one entry with an empty Key and Value ":".
					// Changing the label's format values means changing this line too.
					var data =  new List<object>() { new { Key = string.Empty, Value = (new StringValueWrapper(@":")).HasValue ? (new StringValueWrapper(@":")).Value.ToString() : string.Empty } };
					_lblContainer_IDNumber_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
            }
        }

        /// <summary>
        /// Initializes the spnContainer_IDNumber_Field element.
        /// </summary>
        public virtual void InitializeContainer_IDNumber_FieldElement()
        {
            // Same once-only guard as the other initializers; the field span is created only on
            // the first call.
            if (_spnContainer_IDNumber_Field == null)
            {
				// The span gets only layout settings here, no Text; its content is left to
				// whatever fills it after initialization.
				_spnContainer_IDNumber_Field = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnContainer_IDNumber_Field",
					CssClass = @"PaddingLeft10px",
					ParentElement = _divContainer_IDNumber,
				};
				
				// The same serialization of format values as the mandatory span uses, applied only
				// if the span's Text is a StringFormatValueWrapper.
				if (_spnContainer_IDNumber_Field.Text is StringFormatValueWrapper)
                {
					var data =  new List<object>();
					var text = _spnContainer_IDNumber_Field.Text as StringFormatValueWrapper;
					foreach (var value in text.Values)
						data.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					_spnContainer_IDNumber_Field.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
            }
        }

        /// <summary>
        /// Initializes the spnContainer_IDNumber_Mandatory element.
        /// </summary>
        public virtual void InitializeContainer_IDNumber_MandatoryElement()
        {
            // Creates the IDNumber row's mandatory marker once, under _divContainer_IDNumber.
            if (_spnContainer_IDNumber_Mandatory == null)
            {
				// The "Validation formLabelField" classes match the other mandatory spans, so all
				// the markers share the same styling.
				_spnContainer_IDNumber_Mandatory = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnContainer_IDNumber_Mandatory",
					CssClass = @"Validation formLabelField",
					ParentElement = _divContainer_IDNumber,
				};
				
				// As with the other spans, Text is not set here, so this block depends on the
				// span's starting Text.
				if (_spnContainer_IDNumber_Mandatory.Text is StringFormatValueWrapper)
                {
					var data =  new List<object>();
					var text = _spnContainer_IDNumber_Mandatory.Text as StringFormatValueWrapper;
					foreach (var value in text.Values)
						data.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					_spnContainer_IDNumber_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
            }
        }

        /// <summary>
        /// Initializes the divContainer_IssueDate element.
        /// </summary>
        public virtual void InitializeContainer_IssueDateElement()
        {
            // The IssueDate row repeats the IDNumber layout: a full-width 35px div under
            // _divContainer_Main_Left holding a label, a field and a mandatory span.
            if (_divContainer_IssueDate == null)
            {
				_divContainer_IssueDate = new MVCViewDiv()
				{
					Controller = this,
					Id = "divContainer_IssueDate",
					CssClass = @"FullWidth IWantToJoin_ValidBox",
					ParentElement = _divContainer_Main_Left,
					AddAttributes =
					{
						[new StringValueWrapper("style")] = new StringValueWrapper(@"height: 35px;"),
					},
				};
				
				// The collection is created and filled only after _divContainer_IssueDate is
				// assigned, so the three children pick it up as their ParentElement.
				_divContainer_IssueDate.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContainer_IssueDate_LabelElement();
				_divContainer_IssueDate.ChildElements.Add(_lblContainer_IssueDate_Label);
				InitializeContainer_IssueDate_FieldElement();
				_divContainer_IssueDate.ChildElements.Add(_spnContainer_IssueDate_Field);
				InitializeContainer_IssueDate_MandatoryElement();
				_divContainer_IssueDate.ChildElements.Add(_spnContainer_IssueDate_Mandatory);
            }
        }

        /// <summary>
        /// Initializes the lblContainer_IssueDate_Label element.
        /// </summary>
        public virtual void InitializeContainer_IssueDate_LabelElement()
        {
            // Builds the IssueDate caption once. Its Text, HelpText and Title all use the format
            // "Issue Date{0}" with the value ":".
            if (_lblContainer_IssueDate_Label == null)
            {
				#region StringFormatter: Issue Date{0}

                // This instance becomes both HelpText and Title, so changing it changes both.
                StringFormatValueWrapper helpTextValueWrapper = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper(@"Issue Date{0}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(@":") }),
                };
				
				#endregion
				// Constructed like the IDNumber label; only the key suffix, Id, parent and format
				// string differ.
				_lblContainer_IssueDate_Label = new MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_IssueDate_Label")
				{
					Controller = this,
					Id = "lblContainer_IssueDate_Label",
					CssClass = @"Bold Label Width30 AlignRight formLabelField",
					ParentElement = _divContainer_IssueDate,
					HelpText = helpTextValueWrapper,
					Title = helpTextValueWrapper,
					Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper(@"Issue Date{0}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(@":") }),
                },
				};
				
				// Always true right after construction, because Text is set to a
				// StringFormatValueWrapper just above.
				if (_lblContainer_IssueDate_Label.Text is StringFormatValueWrapper)
                {
					// Writes a one-entry array, an empty Key with Value ":", built from a new
					// wrapper rather than from Text.Values.
					var data =  new List<object>() { new { Key = string.Empty, Value = (new StringValueWrapper(@":")).HasValue ? (new StringValueWrapper(@":")).Value.ToString() : string.Empty } };
					_lblContainer_IssueDate_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
            }
        }

        /// <summary>
        /// Initializes the spnContainer_IssueDate_Field element.
        /// </summary>
        public virtual void InitializeContainer_IssueDate_FieldElement()
        {
            // The field span for the IssueDate row is created once, with left padding and no
            // initial Text.
            if (_spnContainer_IssueDate_Field == null)
            {
				_spnContainer_IssueDate_Field = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnContainer_IssueDate_Field",
					CssClass = @"PaddingLeft10px",
					ParentElement = _divContainer_IssueDate,
				};
				
				// Runs only if the span's Text is already a StringFormatValueWrapper; each value
				// without a HasValue becomes an empty string.
				if (_spnContainer_IssueDate_Field.Text is StringFormatValueWrapper)
                {
					var data =  new List<object>();
					var text = _spnContainer_IssueDate_Field.Text as StringFormatValueWrapper;
					foreach (var value in text.Values)
						data.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					_spnContainer_IssueDate_Field.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
            }
        }

        /// <summary>
        /// Initializes the spnContainer_IssueDate_Mandatory element.
        /// </summary>
        public virtual void InitializeContainer_IssueDate_MandatoryElement()
        {
            // Creates the IssueDate mandatory marker once and attaches it to
            // _divContainer_IssueDate.
            if (_spnContainer_IssueDate_Mandatory == null)
            {
				_spnContainer_IssueDate_Mandatory = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnContainer_IssueDate_Mandatory",
					CssClass = @"Validation formLabelField",
					ParentElement = _divContainer_IssueDate,
				};
				
				// Writes a JSON entry for each format value, in order, only if Text is a
				// StringFormatValueWrapper.
				if (_spnContainer_IssueDate_Mandatory.Text is StringFormatValueWrapper)
                {
					var data =  new List<object>();
					var text = _spnContainer_IssueDate_Mandatory.Text as StringFormatValueWrapper;
					foreach (var value in text.Values)
						data.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					_spnContainer_IssueDate_Mandatory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
            }
        }

        /// <summary>
        /// Initializes the divContainer_IssueIn element.
        /// </summary>
        public virtual void InitializeContainer_IssueInElement()
        {
            // The IssueIn row follows the same pattern: a full-width 35px div under
            // _divContainer_Main_Left.
            if (_divContainer_IssueIn == null)
            {
				_divContainer_IssueIn = new MVCViewDiv()
				{
					Controller = this,
					Id = "divContainer_IssueIn",
					CssClass = @"FullWidth IWantToJoin_ValidBox",
					ParentElement = _divContainer_Main_Left,
					AddAttributes =
					{
						[new StringValueWrapper("style")] = new StringValueWrapper(@"height: 35px;"),
					},
				};
				
				// ChildElements is replaced only on the first call, after the div field is set, so
				// the children attach to this div.
				_divContainer_IssueIn.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContainer_IssueIn_LabelElement();
				_divContainer_IssueIn.ChildElements.Add(_lblContainer_IssueIn_Label);
				InitializeContainer_IssueIn_FieldElement();
				_divContainer_IssueIn.ChildElements.Add(_spnContainer_IssueIn_Field);
				InitializeContainer_IssueIn_MandatoryElement();
				_divContainer_IssueIn.ChildElements.Add(_spnContainer_IssueIn_Mandatory);
            }
        }

        /// <summary>
        /// Initializes the lblContainer_IssueIn_Label element.
        /// </summary>
        public virtual void InitializeContainer_IssueIn_LabelElement()
        {
            // Builds the IssueIn caption once, using the format "Issue In{0}" with the single
            // value ":".
            if (_lblContainer_IssueIn_Label == null)
            {
				#region StringFormatter: Issue In{0}

                // The same instance serves as HelpText and Title; Text gets its own equal wrapper
                // below.
                StringFormatValueWrapper helpTextValueWrapper = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper(@"Issue In{0}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(@":") }),
                };
				
				#endregion
				// The key suffix and Id both name lblContainer_IssueIn_Label, as with the other
				// labels.
				_lblContainer_IssueIn_Label = new MVCViewLabel("Community.Users.UserPortugueseRegister.lblContainer_IssueIn_Label")
				{
					Controller = this,
					Id = "lblContainer_IssueIn_Label",
					CssClass = @"Bold Label Width30 AlignRight formLabelField",
					ParentElement = _divContainer_IssueIn,
					HelpText = helpTextValueWrapper,
					Title = helpTextValueWrapper,
					Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper(@"Issue In{0}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(@":") }),
                },
				};
				
				// This block runs for every newly built label, because Text was just set to a
				// StringFormatValueWrapper.
				if (_lblContainer_IssueIn_Label.Text is StringFormatValueWrapper)
                {
					// The attribute again holds one entry, an empty Key with Value ":", so it must
					// be kept in step with the Values in Text above.
					var data =  new List<object>() { new { Key = string.Empty, Value = (new StringValueWrapper(@":")).HasValue ? (new StringValueWrapper(@":")).Value.ToString() : string.Empty } };
					_lblContainer_IssueIn_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
            }
        }

        /// <summary>
        /// Initializes the spnContainer_IssueIn_Field element.
        /// </summary>
        public virtual void InitializeContainer_IssueIn_FieldElement()
        {
            // Creates the IssueIn field span only while its field is still null.
            if (_spnContainer_IssueIn_Field == null)
            {
				_spnContainer_IssueIn_Field = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnContainer_IssueIn_Field",
					CssClass = @"PaddingLeft10px",
					ParentElement = _divContainer_IssueIn,
				};
				
				// The same optional serialization as the other spans: one entry per format value,
				// with an empty string for any value that has none.
				if (_spnContainer_IssueIn_Field.Text is StringFormatValueWrapper)
                {
					var data =  new List<object>();
					var text = _spnContainer_IssueIn_Field.Text as StringFormatValueWrapper;
					foreach (var value in text.Values)
						data.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					_spnContainer_IssueIn_Field.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
            }
        }


		#endregion
    }
}
