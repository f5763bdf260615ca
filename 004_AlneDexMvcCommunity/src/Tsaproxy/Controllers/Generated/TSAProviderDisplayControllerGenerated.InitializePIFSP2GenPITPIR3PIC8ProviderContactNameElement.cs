/*
 * Builds part of a provider display page's view-element tree on demand: table rows, their label,
 * field and validation cells, and the labels and value spans inside those cells. Each Initialize
 * method creates its element only while its backing field is still null, then sets Controller, Id
 * and ParentElement. Row and cell initializers call their children's initializers and add the
 * results in a fixed order. Value spans bind to Model.CurrentTSAProvider through ValueNode and
 * Text, and register a node identifier on the bound model value when it is enabled. A parent's
 * field must be assigned before its children's initializers run, because each child reads that
 * field for its ParentElement.
 */
using System.Web;
using System.Net.Mail;
using System.Data.Common;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using System.Web.Security;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Metadata;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts;


namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderDisplayModel>
	{
        
		/// <summary>
		/// Creates the span that shows the provider's contact person, inside the cell stored in
		/// _fdsPIFSP2GenTblPITTrPIR3TdPIC8, which must already be set for ParentElement to point at
		/// it.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR3PIC8ProviderContactNameElement()
		{
			// The null guard makes the method idempotent: once the span exists, later calls return
			// without rebinding, so a model change after the first call does not refresh Text or
			// NodeId here.
			if (_fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactName == null)
			{
				_fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactName = new MVCViewSpan((string)null);
				_fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactName.Controller = this;
				_fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactName.Id = "fdsPIFSP2Gen_tblPIT_trPIR3_tdPIC8_spnProviderContactName";
				// ValueNode is a lambda, so the model is read each time it is invoked rather than
				// now; it reads .Value directly, without the HasValue test used on the next line.
				_fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactName.ValueNode = () => (Model.CurrentTSAProvider).Value.ProviderContactPerson;
				_fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactName.ParentElement = _fdsPIFSP2GenTblPITTrPIR3TdPIC8;
                // Text is filled only when both the provider and its contact person have values;
                // otherwise it is null. For example, a provider whose ProviderContactPerson has no
                // value gets a null Text, and the type test below is then false, so no sentence
                // attribute is written.
                _fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactName.Text = (Model.CurrentTSAProvider).HasValue && (Model.CurrentTSAProvider).Value.ProviderContactPerson.HasValue ? (IValueWrapper<string>)(Model.CurrentTSAProvider).Value.ProviderContactPerson : null;
                // Only a StringFormatValueWrapper carries inner values; for one, each inner value
                // becomes an entry with an empty Id, and the list is serialized into the
                // data-sentencevalues HTML attribute.
                if (_fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> _fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactNameSentenceParts = new List<object>();
                    var fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactNameStringFormatValueWrapper = _fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (IValueWrapper<string> innerValueWrapper in fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactNameStringFormatValueWrapper.Values)
                    {
                        // A missing inner value is written as an empty string rather than skipped,
                        // so entry positions match the wrapper's Values order; two inner values
                        // where the second has none give two entries, the second with an empty
                        // Value.
                        _fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactNameSentenceParts.Add(new
                        {
                            Id = string.Empty,
                            Value = ((IValueWrapper)innerValueWrapper).HasValue ? innerValueWrapper.Value : string.Empty
                        });
                    }
                    _fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactName.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactNameSentenceParts);
                }
                if((Model.CurrentTSAProvider).HasValue && (Model.CurrentTSAProvider).Value.ProviderContactPerson != null && (Model.CurrentTSAProvider).Value.ProviderContactPerson.IsEnabled)
				{
					// The identifier is named after the span's Id, which links the model value to
					// this element; a disabled or null value keeps whatever NodeId it had.
					var nodeIdentifier = new MVCViewElementNodeIdentifier((Model.CurrentTSAProvider).Value.ProviderContactPerson);
					nodeIdentifier.Name = _fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactName.Id;
					(Model.CurrentTSAProvider).Value.ProviderContactPerson.NodeId = nodeIdentifier;
				}
			}
		}
		/// <summary>
		/// Validation cell of the third row; it receives no child elements here, only the
		/// Validation CSS class.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR3PIC9Element()
		{
			if (_fdsPIFSP2GenTblPITTrPIR3TdPIC9 == null)
			{
				_fdsPIFSP2GenTblPITTrPIR3TdPIC9 = new MVCViewTableCell((string)null) { Controller = this, Id = "fdsPIFSP2Gen_tblPIT_trPIR3_tdPIC9", CssClass = "Validation",   ParentElement = _fdsPIFSP2GenTblPITTrPIR3};
			}  
		}
		/// <summary>
		/// Builds the fourth row under the table in _fdsPIFSP2GenTblPIT, then its three cells. The
		/// row field is assigned before the cell initializers run so that each cell gets this row
		/// as its parent.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR4Element()
		{
			if (_fdsPIFSP2GenTblPITTrPIR4 == null)
			{
				_fdsPIFSP2GenTblPITTrPIR4 = new MVCViewTableRow((string)null) { Controller = this, Id = "fdsPIFSP2Gen_tblPIT_trPIR4", ParentElement = _fdsPIFSP2GenTblPIT }; 
				// A new cell collection is created only when the row is first built, so cells are
				// never added twice.
				_fdsPIFSP2GenTblPITTrPIR4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Cells are added in label, field, validation order, and that order is their order
				// in the row.
				InitializePIFSP2GenPITPIR4PIC10Element();
				_fdsPIFSP2GenTblPITTrPIR4.Cells.Add(_fdsPIFSP2GenTblPITTrPIR4TdPIC10);
				InitializePIFSP2GenPITPIR4PIC11Element();
				_fdsPIFSP2GenTblPITTrPIR4.Cells.Add(_fdsPIFSP2GenTblPITTrPIR4TdPIC11);
				InitializePIFSP2GenPITPIR4PIC12Element();
				_fdsPIFSP2GenTblPITTrPIR4.Cells.Add(_fdsPIFSP2GenTblPITTrPIR4TdPIC12);
			} 
		}
		/// <summary>
		/// Label cell of the fourth row, holding the email caption label.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR4PIC10Element()
		{
			if (_fdsPIFSP2GenTblPITTrPIR4TdPIC10 == null)
			{
				_fdsPIFSP2GenTblPITTrPIR4TdPIC10 = new MVCViewTableCell((string)null) { Controller = this, Id = "fdsPIFSP2Gen_tblPIT_trPIR4_tdPIC10", CssClass = "Label",   ParentElement = _fdsPIFSP2GenTblPITTrPIR4};
				// ChildElements is created before InitializeEmailGenElement runs, and that label
				// reads this cell's field as its parent, so the cell must be assigned first.
				_fdsPIFSP2GenTblPITTrPIR4TdPIC10.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
					InitializeEmailGenElement();
					_fdsPIFSP2GenTblPITTrPIR4TdPIC10.ChildElements.Add(_lblEmailGen);
			} 
		}
		/// <summary>
		/// Creates the email caption label; the first constructor argument is a dotted key that is
		/// passed through as given.
		/// </summary>
		public virtual void InitializeEmailGenElement()
		{
			if (_lblEmailGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				var lblEmailGenTextValueWrapper = new StringValueWrapper("Email:");
				_lblEmailGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblEmailGen") { Controller = this, Id = "lblEmailGen", ParentElement = _fdsPIFSP2GenTblPITTrPIR4TdPIC10, HelpText = lblEmailGenTextValueWrapper, Title = lblEmailGenTextValueWrapper, Text = lblEmailGenTextValueWrapper };
                // The same sentence-values step as for the spans; it writes the attribute only if
                // the Text wrapper is a StringFormatValueWrapper.
                if (_lblEmailGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> _lblEmailGenSentenceParts = new List<object>();
                    var lblEmailGenStringFormatValueWrapper = _lblEmailGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (IValueWrapper<string> innerValueWrapper in lblEmailGenStringFormatValueWrapper.Values)
                    {
                        _lblEmailGenSentenceParts.Add(new
                        {
                            Id = string.Empty,
                            Value = ((IValueWrapper)innerValueWrapper).HasValue ? innerValueWrapper.Value : string.Empty
                        });
                    }

                    _lblEmailGen.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblEmailGenSentenceParts);
                }
			}
		}
		/// <summary>
		/// Field cell of the fourth row; it holds the span that shows the provider's email.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR4PIC11Element()
		{
			if (_fdsPIFSP2GenTblPITTrPIR4TdPIC11 == null)
			{
				_fdsPIFSP2GenTblPITTrPIR4TdPIC11 = new MVCViewTableCell((string)null) { Controller = this, Id = "fdsPIFSP2Gen_tblPIT_trPIR4_tdPIC11", CssClass = "Field",   ParentElement = _fdsPIFSP2GenTblPITTrPIR4};
				_fdsPIFSP2GenTblPITTrPIR4TdPIC11.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// The span initializer runs after ChildElements exists, and the span it stores in
				// its field is then added as this cell's only child.
				InitializePIFSP2GenPITPIR4PIC11EMailElement();
				_fdsPIFSP2GenTblPITTrPIR4TdPIC11.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMail);
			} 
		}
		/// <summary>
		/// Same pattern as the contact name span, bound to ProviderContactEmail instead of
		/// ProviderContactPerson.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR4PIC11EMailElement()
		{
			if (_fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMail == null)
			{
				_fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMail = new MVCViewSpan((string)null);
				_fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMail.Controller = this;
				_fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMail.Id = "fdsPIFSP2Gen_tblPIT_trPIR4_tdPIC11_spnEMail";
				_fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMail.ValueNode = () => (Model.CurrentTSAProvider).Value.ProviderContactEmail;
				_fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMail.ParentElement = _fdsPIFSP2GenTblPITTrPIR4TdPIC11;
                // Text is null unless both the provider and its email have values; a null Text
                // skips the sentence-values block below.
                _fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMail.Text = (Model.CurrentTSAProvider).HasValue && (Model.CurrentTSAProvider).Value.ProviderContactEmail.HasValue ? (IValueWrapper<string>)(Model.CurrentTSAProvider).Value.ProviderContactEmail : null;
                if (_fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMail.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> _fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMailSentenceParts = new List<object>();
                    var fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMailStringFormatValueWrapper = _fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMail.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (IValueWrapper<string> innerValueWrapper in fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMailStringFormatValueWrapper.Values)
                    {
                        _fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMailSentenceParts.Add(new
                        {
                            Id = string.Empty,
                            Value = ((IValueWrapper)innerValueWrapper).HasValue ? innerValueWrapper.Value : string.Empty
                        });
                    }
                    _fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMail.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMailSentenceParts);
                }
                // As for the contact name, only a non-null, enabled email value gets a node
                // identifier named after this span's Id.
                if((Model.CurrentTSAProvider).HasValue && (Model.CurrentTSAProvider).Value.ProviderContactEmail != null && (Model.CurrentTSAProvider).Value.ProviderContactEmail.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier((Model.CurrentTSAProvider).Value.ProviderContactEmail);
					nodeIdentifier.Name = _fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMail.Id;
					(Model.CurrentTSAProvider).Value.ProviderContactEmail.NodeId = nodeIdentifier;
				}
			}
		}
		/// <summary>
		/// Validation cell of the fourth row; it gets no children, only the Validation class.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR4PIC12Element()
		{
			if (_fdsPIFSP2GenTblPITTrPIR4TdPIC12 == null)
			{
				_fdsPIFSP2GenTblPITTrPIR4TdPIC12 = new MVCViewTableCell((string)null) { Controller = this, Id = "fdsPIFSP2Gen_tblPIT_trPIR4_tdPIC12", CssClass = "Validation",   ParentElement = _fdsPIFSP2GenTblPITTrPIR4};
			}  
		}
		/// <summary>
		/// Builds the fifth row the same way as the fourth. Its cell fields and Ids include the row
		/// segment, so tdPIC12 here is a different element from the tdPIC12 in the fourth row.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR5Element()
		{
			if (_fdsPIFSP2GenTblPITTrPIR5 == null)
			{
				_fdsPIFSP2GenTblPITTrPIR5 = new MVCViewTableRow((string)null) { Controller = this, Id = "fdsPIFSP2Gen_tblPIT_trPIR5", ParentElement = _fdsPIFSP2GenTblPIT }; 
				_fdsPIFSP2GenTblPITTrPIR5.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cells are added in label, field, validation order, which fixes their order
				// in the row.
				InitializePIFSP2GenPITPIR5PIC12Element();
				_fdsPIFSP2GenTblPITTrPIR5.Cells.Add(_fdsPIFSP2GenTblPITTrPIR5TdPIC12);
				InitializePIFSP2GenPITPIR5PIC13Element();
				_fdsPIFSP2GenTblPITTrPIR5.Cells.Add(_fdsPIFSP2GenTblPITTrPIR5TdPIC13);
				InitializePIFSP2GenPITPIR5PIC14Element();
				_fdsPIFSP2GenTblPITTrPIR5.Cells.Add(_fdsPIFSP2GenTblPITTrPIR5TdPIC14);
			} 
		}
		/// <summary>
		/// Label cell of the fifth row, holding the phone caption label; its class is Label
		/// although it shares the PIC12 suffix with the fourth row's validation cell.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR5PIC12Element()
		{
			if (_fdsPIFSP2GenTblPITTrPIR5TdPIC12 == null)
			{
				_fdsPIFSP2GenTblPITTrPIR5TdPIC12 = new MVCViewTableCell((string)null) { Controller = this, Id = "fdsPIFSP2Gen_tblPIT_trPIR5_tdPIC12", CssClass = "Label",   ParentElement = _fdsPIFSP2GenTblPITTrPIR5};
				_fdsPIFSP2GenTblPITTrPIR5TdPIC12.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
					InitializePhoneGenElement();
					_fdsPIFSP2GenTblPITTrPIR5TdPIC12.ChildElements.Add(_lblPhoneGen);
			} 
		}
		/// <summary>
		/// Creates the phone caption label and uses one shared wrapper for HelpText, Title and
		/// Text, as the email label does.
		/// </summary>
		public virtual void InitializePhoneGenElement()
		{
			if (_lblPhoneGen == null)
			{
				var lblPhoneGenTextValueWrapper = new StringValueWrapper("Phone:");
				_lblPhoneGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblPhoneGen") { Controller = this, Id = "lblPhoneGen", ParentElement = _fdsPIFSP2GenTblPITTrPIR5TdPIC12, HelpText = lblPhoneGenTextValueWrapper, Title = lblPhoneGenTextValueWrapper, Text = lblPhoneGenTextValueWrapper };
                // The attribute is written only when Text is a StringFormatValueWrapper; a missing
                // inner value becomes an empty string.
                if (_lblPhoneGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> _lblPhoneGenSentenceParts = new List<object>();
                    var lblPhoneGenStringFormatValueWrapper = _lblPhoneGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (IValueWrapper<string> innerValueWrapper in lblPhoneGenStringFormatValueWrapper.Values)
                    {
                        _lblPhoneGenSentenceParts.Add(new
                        {
                            Id = string.Empty,
                            Value = ((IValueWrapper)innerValueWrapper).HasValue ? innerValueWrapper.Value : string.Empty
                        });
                    }

                    _lblPhoneGen.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblPhoneGenSentenceParts);
                }
			}
		}
		/// <summary>
		/// Field cell of the fifth row. It creates its child collection first, then adds the span
		/// that InitializePIFSP2GenPITPIR5PIC13PhoneElement stores in
		/// _fdsPIFSP2GenTblPITTrPIR5TdPIC13SpnPhone.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR5PIC13Element()
		{
			if (_fdsPIFSP2GenTblPITTrPIR5TdPIC13 == null)
			{
				_fdsPIFSP2GenTblPITTrPIR5TdPIC13 = new MVCViewTableCell((string)null) { Controller = this, Id = "fdsPIFSP2Gen_tblPIT_trPIR5_tdPIC13", CssClass = "Field",   ParentElement = _fdsPIFSP2GenTblPITTrPIR5};
				_fdsPIFSP2GenTblPITTrPIR5TdPIC13.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				InitializePIFSP2GenPITPIR5PIC13PhoneElement();
				_fdsPIFSP2GenTblPITTrPIR5TdPIC13.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR5TdPIC13SpnPhone);
			} 
		}
    }
}
