/*
 * Builds, on first request, the part of the TSA provider edit screen that holds the certificate
 * path text box, a table row with a password label, a password input and an empty validation cell,
 * and a row whose visibility is computed and which nests a certificate-information fieldset. Each
 * Initialize method creates its element only while its backing field is null and sets
 * ParentElement from a field filled earlier. Container methods create their collection, call the
 * child initializers and add the results in display order. Inputs bind to Model.CurrentTSAProvider
 * and, when the model node is enabled, stamp it with an identifier naming the input and its label.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
 {
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Data;
	using Fenlalio.CommonLibrary.DataModel;
	using Fenlalio.CommonLibrary.Enums;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewModel;
	using Fenlalio.CommonLibrary.Types;
	using Fenlalio.CommonLibrary.Common.Base;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.IO;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Authorization;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Notifications;
	using Fenlalio.CommonLibrary.MvcLib.Converters;
	using AlneDex.Mvc.Community.Tsaproxy.Models;
	public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<TSAProviderEditModel>
	{
		public virtual void InitializeCAPathElement()
		{
			// Null guard makes repeated calls no-ops, so the element is built once and is not
			// rebuilt when the model later changes.
			if(this._txtCAPath == null)
			{
				// One empty wrapper instance is shared by HelpText and Title.
				StringValueWrapper MVCViewTextBoxDefaultValueElementWrapper = new StringValueWrapper("");
			#region txtCAPath
				TSAProviderEditControllerGenerated thisElement = this;
				// Value copies CertFilePath as it is now, while ValueNode re-reads it through
				// Model each time it is invoked, so the delegate follows a later replacement of
				// CurrentTSAProvider.
				this._txtCAPath = new MVCViewTextBox("Community.Tsaproxy.TSAProviderEdit.txtCAPath"){
				Controller = this,
					Id = "txtCAPath",
					Name = "CAPath",
					ValueNode = () =>
					{
						return Model.CurrentTSAProvider.Value.CertFilePath;
					},
					CssClass = "MVCViewTextBox",
					Width = new Unit("250px"),
					ParentElement = this._fdsCAFSP2GenTblCATTrCAR1TdCAC2,
					HelpText = MVCViewTextBoxDefaultValueElementWrapper,
					Title = MVCViewTextBoxDefaultValueElementWrapper,
					Value = Model.CurrentTSAProvider.Value.CertFilePath,
					MaxLength = 300
				};
			#endregion
			#region Labels Connections
			// The label field is read at this moment, so the label's initializer must already have
			// run or the link is stored as null.
			this._txtCAPath.AssociatedLabel = this._lblDigitalCertificatePathGen;
			#endregion
			#region Node Connections
				// The identifier is attached only when a provider is present and its CertFilePath
				// node exists and is enabled; otherwise the node's NodeId is left untouched.
				if(Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.CertFilePath != null && Model.CurrentTSAProvider.Value.CertFilePath.IsEnabled)
				{
					// Reuses the label's sentence code so messages about this node are keyed like
					// the visible label, with "txtCAPath" matching the input Id.
					MVCViewElementNodeIdentifier CertFilePathNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.CertFilePath){
						Name = "txtCAPath", 
						Label = new StringValueWrapper("Digital Certificate Path:"),
						SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblDigitalCertificatePathGen")
					};
					Model.CurrentTSAProvider.Value.CertFilePath.NodeId = CertFilePathNodeIdentifier;
				}
			#endregion
			}
		}
		/// <summary>
		/// Validation cell of the path row; it gets no child elements here.
		/// </summary>
		public virtual void InitializeCAFSP2GenCATCAR1CAC3Element()
		{
			if(this._fdsCAFSP2GenTblCATTrCAR1TdCAC3 == null)
			{
			#region fdsCAFSP2Gen_tblCAT_trCAR1_tdCAC3
				this._fdsCAFSP2GenTblCATTrCAR1TdCAC3 = new MVCViewTableCell{
				Controller = this,
					Id = "fdsCAFSP2Gen_tblCAT_trCAR1_tdCAC3",
					CssClass = "Validation",
					ParentElement = this._fdsCAFSP2GenTblCATTrCAR1
				};
			#endregion
			}
		}
		/// <summary>
		/// Row of three cells added in the order label, field, validation.
		/// </summary>
		public virtual void InitializeCAFSP2GenCATCAR2Element()
		{
			if(this._fdsCAFSP2GenTblCATTrCAR2 == null)
			{
			#region fdsCAFSP2Gen_tblCAT_trCAR2
				this._fdsCAFSP2GenTblCATTrCAR2 = new MVCViewTableRow{
				Controller = this,
					Id = "fdsCAFSP2Gen_tblCAT_trCAR2",
					ParentElement = this._fdsCAFSP2GenTblCAT
				};
			// The collection must exist before the Add calls below. Each child initializer runs
			// after the row field is assigned, so the cells pick up this row as their
			// ParentElement.
			this._fdsCAFSP2GenTblCATTrCAR2.Cells = new MVCViewTableCellCollection();
				this.InitializeCAFSP2GenCATCAR2CAC4Element();
				this._fdsCAFSP2GenTblCATTrCAR2.Cells.Add(this._fdsCAFSP2GenTblCATTrCAR2TdCAC4);
				this.InitializeCAFSP2GenCATCAR2CAC5Element();
				this._fdsCAFSP2GenTblCATTrCAR2.Cells.Add(this._fdsCAFSP2GenTblCATTrCAR2TdCAC5);
				this.InitializeCAFSP2GenCATCAR2CAC6Element();
				this._fdsCAFSP2GenTblCATTrCAR2.Cells.Add(this._fdsCAFSP2GenTblCATTrCAR2TdCAC6);
			#endregion
			}
		}
		public virtual void InitializeCAFSP2GenCATCAR2CAC4Element()
		{
			if(this._fdsCAFSP2GenTblCATTrCAR2TdCAC4 == null)
			{
			#region fdsCAFSP2Gen_tblCAT_trCAR2_tdCAC4
				this._fdsCAFSP2GenTblCATTrCAR2TdCAC4 = new MVCViewTableCell{
				Controller = this,
					Id = "fdsCAFSP2Gen_tblCAT_trCAR2_tdCAC4",
					CssClass = "Label",
					ParentElement = this._fdsCAFSP2GenTblCATTrCAR2
				};
			// Child collection is created before the label initializer runs, so the label can be
			// added right after it is built.
			this._fdsCAFSP2GenTblCATTrCAR2TdCAC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeCertificatePasswordGenElement();
				this._fdsCAFSP2GenTblCATTrCAR2TdCAC4.ChildElements.Add(this._lblCertificatePasswordGen);
			#endregion
			}
		}
		public virtual void InitializeCertificatePasswordGenElement()
		{
			if(this._lblCertificatePasswordGen == null)
			{
				// One wrapper supplies HelpText, Title and Text, so all three show "Certificate
				// Password:".
				StringValueWrapper MVCViewLabelDefaultValueElementWrapper = new StringValueWrapper("Certificate Password:");
			#region lblCertificatePasswordGen
				// AssociatedElementId is the string Id of the password input, so the link holds
				// even though that input is built later.
				this._lblCertificatePasswordGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblCertificatePasswordGen"){
				Controller = this,
					Id = "lblCertificatePasswordGen",
					ParentElement = this._fdsCAFSP2GenTblCATTrCAR2TdCAC4,
					HelpText = MVCViewLabelDefaultValueElementWrapper,
					Title = MVCViewLabelDefaultValueElementWrapper,
					Text = MVCViewLabelDefaultValueElementWrapper,
					AssociatedElementId = "txtCAPassword"
				};
			#endregion
			#region Sentence values
				// The branch runs only when Text holds a StringFormatValueWrapper at this point.
				if(this._lblCertificatePasswordGen.Text is StringFormatValueWrapper)
				{
					List<object> SentenceValues = new List<object>();
					StringFormatValueWrapper lblCertificatePasswordGenStringFormatValueWrapper = this._lblCertificatePasswordGen.Text as StringFormatValueWrapper;
		
					foreach(var item in lblCertificatePasswordGenStringFormatValueWrapper.Values)
					{
						// Each format value becomes an entry with an empty Name. A missing value
						// becomes an empty string. For example, the values "a" and missing give
						// [{Name:"",Value:"a"},{Name:"",Value:""}].
						SentenceValues.Add(new { Name = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
					}
					// The list is serialized into the data-sentencevalues HTML attribute.
					this._lblCertificatePasswordGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SentenceValues);
				}
				#endregion
			}
		}
		public virtual void InitializeCAFSP2GenCATCAR2CAC5Element()
		{
			if(this._fdsCAFSP2GenTblCATTrCAR2TdCAC5 == null)
			{
			#region fdsCAFSP2Gen_tblCAT_trCAR2_tdCAC5
				this._fdsCAFSP2GenTblCATTrCAR2TdCAC5 = new MVCViewTableCell{
				Controller = this,
					Id = "fdsCAFSP2Gen_tblCAT_trCAR2_tdCAC5",
					CssClass = "Field",
					ParentElement = this._fdsCAFSP2GenTblCATTrCAR2
				};
			this._fdsCAFSP2GenTblCATTrCAR2TdCAC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Order matters. By the time this runs, the row has already built cell CAC4 and
				// with it _lblCertificatePasswordGen, so the password input finds its label in
				// place.
				this.InitializeCAPasswordElement();
				this._fdsCAFSP2GenTblCATTrCAR2TdCAC5.ChildElements.Add(this._txtCAPassword);
			#endregion
			}
		}
		public virtual void InitializeCAPasswordElement()
		{
			if(this._txtCAPassword == null)
			{
				StringValueWrapper MVCViewTextBoxDefaultValueElementWrapper = new StringValueWrapper("");
			#region txtCAPassword
				TSAProviderEditControllerGenerated thisElement = this;
				// Built as MVCViewPassword rather than a text box, with MaxLength 100 against the
				// path's 300.
				this._txtCAPassword = new MVCViewPassword("Community.Tsaproxy.TSAProviderEdit.txtCAPassword"){
				Controller = this,
					Id = "txtCAPassword",
					Name = "CAPassword",
					ValueNode = () =>
					{
						// Lambda captures this, so Model is evaluated on each call rather than at
						// construction.
						return Model.CurrentTSAProvider.Value.CertPassword;
					},
					CssClass = "MVCViewTextBox",
					Width = new Unit("250px"),
					ParentElement = this._fdsCAFSP2GenTblCATTrCAR2TdCAC5,
					HelpText = MVCViewTextBoxDefaultValueElementWrapper,
					Title = MVCViewTextBoxDefaultValueElementWrapper,
					Value = Model.CurrentTSAProvider.Value.CertPassword,
					MaxLength = 100
				};
			#endregion
			#region Labels Connections
			// Non-null when reached through the row path, because cell CAC4 builds the label
			// before cell CAC5 builds this input.
			this._txtCAPassword.AssociatedLabel = this._lblCertificatePasswordGen;
			#endregion
			#region Node Connections
				// Same guard as for the path: no identifier is set when there is no provider, the
				// node is null, or the node is disabled.
				if(Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.CertPassword != null && Model.CurrentTSAProvider.Value.CertPassword.IsEnabled)
				{
					MVCViewElementNodeIdentifier CertPasswordNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.CertPassword){
						Name = "txtCAPassword", 
						Label = new StringValueWrapper("Certificate Password:"),
						SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblCertificatePasswordGen")
					};
					Model.CurrentTSAProvider.Value.CertPassword.NodeId = CertPasswordNodeIdentifier;
				}
			#endregion
			}
		}
		/// <summary>
		/// Validation cell of the password row; it gets no child elements here.
		/// </summary>
		public virtual void InitializeCAFSP2GenCATCAR2CAC6Element()
		{
			if(this._fdsCAFSP2GenTblCATTrCAR2TdCAC6 == null)
			{
			#region fdsCAFSP2Gen_tblCAT_trCAR2_tdCAC6
				this._fdsCAFSP2GenTblCATTrCAR2TdCAC6 = new MVCViewTableCell{
				Controller = this,
					Id = "fdsCAFSP2Gen_tblCAT_trCAR2_tdCAC6",
					CssClass = "Validation",
					ParentElement = this._fdsCAFSP2GenTblCATTrCAR2
				};
			#endregion
			}
		}
		/// <summary>
		/// Row whose visibility is decided when it is queried, not when it is built.
		/// </summary>
		public virtual void InitializeSIFSP2GenSITSIR8Element()
		{
			if(this._fdsSIFSP2GenTblSITTrSIR8 == null)
			{
			#region fdsSIFSP2Gen_tblSIT_trSIR8
				TSAProviderEditControllerGenerated thisElement = this;
				this._fdsSIFSP2GenTblSITTrSIR8 = new MVCViewTableRow{
				Controller = this,
					Id = "fdsSIFSP2Gen_tblSIT_trSIR8",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Unwraps IsInternal twice on every query, so the row follows the model's
						// current flag rather than its value at build time.
						return Model.IsInternal.Value.Value;
					}),
					ParentElement = this._fdsSIFSP2GenTblSIT
				};
			this._fdsSIFSP2GenTblSITTrSIR8.Cells = new MVCViewTableCellCollection();
				this.InitializeSIFSP2GenSITSIR8SIC18Element();
				this._fdsSIFSP2GenTblSITTrSIR8.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR8TdSIC18);
			#endregion
			}
		}
		public virtual void InitializeSIFSP2GenSITSIR8SIC18Element()
		{
			if(this._fdsSIFSP2GenTblSITTrSIR8TdSIC18 == null)
			{
			#region fdsSIFSP2Gen_tblSIT_trSIR8_tdSIC18
				this._fdsSIFSP2GenTblSITTrSIR8TdSIC18 = new MVCViewTableCell{
				Controller = this,
					Id = "fdsSIFSP2Gen_tblSIT_trSIR8_tdSIC18",
					ParentElement = this._fdsSIFSP2GenTblSITTrSIR8,
					ColumnSpan = new IntValueWrapper(3)
				};
			this._fdsSIFSP2GenTblSITTrSIR8TdSIC18.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeTSCFSP2GenElement();
				this._fdsSIFSP2GenTblSITTrSIR8TdSIC18.ChildElements.Add(this._fdsTSCFSP2Gen);
				this._fdsSIFSP2GenTblSITTrSIR8TdSIC18.ColumnSpan = new IntValueWrapper(3);
			#endregion
			}
		}
		public virtual void InitializeTSCFSP2GenElement()
		{
			if(this._fdsTSCFSP2Gen == null)
			{
				// One wrapper fills HelpText, Title and Legend. SentenceCode is a separate
				// help-text key.
				StringValueWrapper MVCViewFieldSetDefaultValueElementWrapper = new StringValueWrapper("TSA Digital Certificate Information");
			#region fdsTSCFSP2Gen
				TSAProviderEditControllerGenerated thisElement = this;
				this._fdsTSCFSP2Gen = new MVCViewFieldSet("Community.Tsaproxy.TSAProviderEdit.fdsTSCFSP2Gen"){
				Controller = this,
					Id = "fdsTSCFSP2Gen",
					ParentElement = this._fdsSIFSP2GenTblSITTrSIR8TdSIC18,
					HelpText = MVCViewFieldSetDefaultValueElementWrapper,
					Title = MVCViewFieldSetDefaultValueElementWrapper,
					Legend = MVCViewFieldSetDefaultValueElementWrapper,
					SentenceCode = "Community.Tsaproxy.TSAProviderEdit.fdsTSCFSP2Gen.ScreenElementHelpText"
				};
			// The fieldset's only child is the table built by InitializeTSCFSP2GenTSCTElement.
			// That method runs after the fieldset field is set, so the table can take the fieldset
			// as its parent.
			this._fdsTSCFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeTSCFSP2GenTSCTElement();
				this._fdsTSCFSP2Gen.ChildElements.Add(this._fdsTSCFSP2GenTblTSCT);
			#endregion
			}
		}
	}
}
