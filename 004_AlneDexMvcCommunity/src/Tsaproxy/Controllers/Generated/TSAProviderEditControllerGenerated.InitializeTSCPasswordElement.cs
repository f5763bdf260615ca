/*
 * Lazily builds the part of the TSA provider edit form that holds the certificate password box and
 * the "Automatic Fallback Providers" fieldset, as a tree of view elements kept in fields. Each
 * Initialize method first checks its backing field for null, so the element is built only once. It
 * then creates the element with this controller, a DOM id and its parent. Finally it calls the
 * child initializers and adds their fields to its own Cells or ChildElements. A parent always
 * assigns its field before calling a child's initializer, so the child's ParentElement reads the
 * finished parent. Bound inputs take their values from Model.CurrentTSAProvider.
 */
using System.Web.Mvc;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Metamodels;
using Fenlalio.CommonLibrary.ModelBase;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.ReferenceData.Services.Client;
using Fenlalio.Translator.Services.Client;
using AlneDex.Services.Community.Client;
using AlneDex.CommonBusiness.Services.Client;
using Fenlalio.Receiver.Services.Client;
using Fenlalio.ReferenceData;
using Fenlalio.Translator;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData;
using System.Net.Mail;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using System.Numerics;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Services.Contracts;



using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Helpers;


namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderEditModel>
	{

		/// <summary>
		/// Builds the password input bound to the provider's CertPassword node and sets its parent
		/// to the TSCC11 cell field. That field is read at this moment, so the cell must already be
		/// built for the parent link to be set.
		/// </summary>
		public virtual void InitializeTSCPasswordElement()
		{
			if (_txtTSCPassword == null)
			{
				// Help text and title share one wrapper object, so a change made through either
				// one shows in both.
				var helpTextTxtTSCPassword = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				var titleTxtTSCPassword = helpTextTxtTSCPassword;
				// ValueNode is a lambda, so it re-reads CurrentTSAProvider whenever it is invoked.
				// Value, by contrast, is read once here, when the element is created.
				_txtTSCPassword = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPassword("Community.Tsaproxy.TSAProviderEdit.txtTSCPassword")
				{					Controller = this,
					Id = "txtTSCPassword",
					Name = "TSCPassword",
					ValueNode = () => Model.CurrentTSAProvider.Value.CertPassword,
					CssClass = "MVCViewTextBox",
					Width = new global::System.Web.UI.WebControls.Unit("250px"),
					ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11,
					HelpText = helpTextTxtTSCPassword,
					Title = titleTxtTSCPassword,
					Value = Model.CurrentTSAProvider.Value.CertPassword,
					MaxLength = 100,
				};
				// Takes whatever the label field holds right now, so the label must be built
				// before this line for the link to exist.
				_txtTSCPassword.AssociatedLabel = _lblTSACertificatePasswordGen;
				// The model node is given an identifier only when a provider is present, its
				// CertPassword node exists and that node is enabled. A disabled or absent node is
				// left without one.
				if (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.CertPassword != null && Model.CurrentTSAProvider.Value.CertPassword.IsEnabled)
				{
					// The identifier carries the element name, a display label and the label's
					// sentence code, and is stored back on the model node.
					var nodeIdentifierTxtTSCPassword = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.CertPassword);
					nodeIdentifierTxtTSCPassword.Name = "txtTSCPassword";
					nodeIdentifierTxtTSCPassword.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("TSA Certificate Password:");
					nodeIdentifierTxtTSCPassword.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblTSACertificatePasswordGen");
					Model.CurrentTSAProvider.Value.CertPassword.NodeId = nodeIdentifierTxtTSCPassword;
				}
			}
		}

		/// <summary>
		/// Builds an empty cell styled "Validation" in the same row as the password cell. No child
		/// elements are created here.
		/// </summary>
		public virtual void InitializeTSCFSP2GenTSCTTSCR4TSCC12Element()
		{
			if (_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC12 == null)
			{
				_fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC12 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{					Controller = this,
					Id = "fdsTSCFSP2Gen_tblTSCT_trTSCR4_tdTSCC12",
					CssClass = "Validation",
					ParentElement = _fdsTSCFSP2GenTblTSCTTrTSCR4,
				};
			}
		}


		/// <summary>
		/// Builds the third row of the main content table and gives it one cell, CTC3, which holds
		/// the fallback-providers fieldset.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR3Element()
		{
			if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3 == null)
			{
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR3",
					ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT,
				};
				// Rows keep their cells in Cells, not ChildElements, and the collection must exist
				// before the Add below.
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
				{				};
				// The child initializer runs after this row's field is assigned, so the new cell's
				// ParentElement points at this row.
				InitializeMainFormMainTableMainRMainCContentTCTR3CTC3Element();
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3);
			}
		}

		/// <summary>
		/// Builds the CTC3 cell and places the fallback-providers fieldset in it as its only child.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR3CTC3Element()
		{
			if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3 == null)
			{
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR3_tdCTC3",
					ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3,
				};
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				{				};
				InitializeAFPFSP2GenElement();
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3.ChildElements.Add(_fdsAFPFSP2Gen);
			}
		}

		/// <summary>
		/// Builds the fieldset titled "Automatic Fallback Providers" and nests its form table
		/// inside it.
		/// </summary>
		public virtual void InitializeAFPFSP2GenElement()
		{
			if (_fdsAFPFSP2Gen == null)
			{
				// Title, help text and legend all reference this same wrapper instance.
				var titleFdsAFPFSP2Gen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Automatic Fallback Providers");
				var helpTextFdsAFPFSP2Gen = titleFdsAFPFSP2Gen;
				_fdsAFPFSP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Tsaproxy.TSAProviderEdit.fdsAFPFSP2Gen")
				{					Controller = this,
					Id = "fdsAFPFSP2Gen",
					ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3,
					HelpText = helpTextFdsAFPFSP2Gen,
					Title = titleFdsAFPFSP2Gen,
					Legend = titleFdsAFPFSP2Gen,
					SentenceCode = "Community.Tsaproxy.TSAProviderEdit.fdsAFPFSP2Gen.ScreenElementHelpText",
				};
				_fdsAFPFSP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				{				};
				InitializeAFPFSP2GenAFPTElement();
				_fdsAFPFSP2Gen.ChildElements.Add(_fdsAFPFSP2GenTblAFPT);
			}
		}


		/// <summary>
		/// Builds the "Form"-styled table inside the fieldset and adds rows AFPR1, AFPR2 and AFPR3.
		/// The order of the Add calls sets their order in the collection.
		/// </summary>
		public virtual void InitializeAFPFSP2GenAFPTElement()
		{
			if (_fdsAFPFSP2GenTblAFPT == null)
			{
				_fdsAFPFSP2GenTblAFPT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
				{					Controller = this,
					Id = "fdsAFPFSP2Gen_tblAFPT",
					CssClass = "Form",
					ParentElement = _fdsAFPFSP2Gen,
				};
				_fdsAFPFSP2GenTblAFPT.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				{				};
				InitializeAFPFSP2GenAFPTAFPR1Element();
				_fdsAFPFSP2GenTblAFPT.ChildElements.Add(_fdsAFPFSP2GenTblAFPTTrAFPR1);
				InitializeAFPFSP2GenAFPTAFPR2Element();
				_fdsAFPFSP2GenTblAFPT.ChildElements.Add(_fdsAFPFSP2GenTblAFPTTrAFPR2);
				InitializeAFPFSP2GenAFPTAFPR3Element();
				_fdsAFPFSP2GenTblAFPT.ChildElements.Add(_fdsAFPFSP2GenTblAFPTTrAFPR3);
			}
		}


		/// <summary>
		/// Builds the first fallback row with three cells, added in this order: the checkbox cell,
		/// the label cell and the validation cell.
		/// </summary>
		public virtual void InitializeAFPFSP2GenAFPTAFPR1Element()
		{
			if (_fdsAFPFSP2GenTblAFPTTrAFPR1 == null)
			{
				_fdsAFPFSP2GenTblAFPTTrAFPR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{					Controller = this,
					Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR1",
					ParentElement = _fdsAFPFSP2GenTblAFPT,
				};
				_fdsAFPFSP2GenTblAFPTTrAFPR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
				{				};
				InitializeAFPFSP2GenAFPTAFPR1AFPC1Element();
				_fdsAFPFSP2GenTblAFPTTrAFPR1.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1);
				InitializeAFPFSP2GenAFPTAFPR1AFPC2Element();
				_fdsAFPFSP2GenTblAFPTTrAFPR1.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC2);
				InitializeAFPFSP2GenAFPTAFPR1AFPC3Element();
				_fdsAFPFSP2GenTblAFPTTrAFPR1.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC3);
			}
		}

		/// <summary>
		/// Builds the cell styled "Label", which holds the checkbox rather than the label text.
		/// </summary>
		public virtual void InitializeAFPFSP2GenAFPTAFPR1AFPC1Element()
		{
			if (_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1 == null)
			{
				_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{					Controller = this,
					Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR1_tdAFPC1",
					CssClass = "Label",
					ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR1,
				};
				_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				{				};
				InitializeUseFallbackProvidersElement();
				_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1.ChildElements.Add(_chkUseFallbackProviders);
			}
		}

		/// <summary>
		/// Builds the checkbox bound to the provider's UseBackupProviders node. Clicking it posts
		/// the form back for a refresh.
		/// </summary>
		public virtual void InitializeUseFallbackProvidersElement()
		{
			if (_chkUseFallbackProviders == null)
			{
				var helpTextChkUseFallbackProviders = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				var titleChkUseFallbackProviders = helpTextChkUseFallbackProviders;
				_chkUseFallbackProviders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tsaproxy.TSAProviderEdit.chkUseFallbackProviders")
				{					Controller = this,
					Id = "chkUseFallbackProviders",
					Name = "chkUseFallbackProviders",
					ValueNode = () => Model.CurrentTSAProvider.Value.UseBackupProviders,
					ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1,
					HelpText = helpTextChkUseFallbackProviders,
					Title = titleChkUseFallbackProviders,
				};
				// Reads the label field as it stands at this line. In the row above, the label
				// cell AFPC2 is initialized after this checkbox's cell AFPC1.
				_chkUseFallbackProviders.AssociatedLabel = _lblUseFallbackProvidersGen;
				// Each click sends an Ajax postback to RefreshForm on this area and controller.
				// BypassFormSubmit is false, so the form is submitted with the call, and BlockForm
				// is true.
				_chkUseFallbackProviders.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger{					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "RefreshForm",
					UseAjax = true,
					BlockForm = true,
				});
				// Same gate as for the password box: an identifier is attached only when the
				// provider exists and its UseBackupProviders node is present and enabled.
				if (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.UseBackupProviders != null && Model.CurrentTSAProvider.Value.UseBackupProviders.IsEnabled)
				{
					var nodeIdentifierChkUseFallbackProviders = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.UseBackupProviders);
					nodeIdentifierChkUseFallbackProviders.Name = "chkUseFallbackProviders";
					nodeIdentifierChkUseFallbackProviders.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Use Fallback Providers");
					nodeIdentifierChkUseFallbackProviders.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblUseFallbackProvidersGen");
					Model.CurrentTSAProvider.Value.UseBackupProviders.NodeId = nodeIdentifierChkUseFallbackProviders;
				}
							// Runs for every newly built checkbox, whether or not a node
							// identifier was attached. It passes the RefreshForm action key along
							// with the checkbox.
							GetServiceActionConfiguration(new string[] {"TSAProviderEdit.RefreshForm"}, _chkUseFallbackProviders);			}
		}

		/// <summary>
		/// Builds the cell styled "Field" in the first fallback row and puts the checkbox's label
		/// in it.
		/// </summary>
		public virtual void InitializeAFPFSP2GenAFPTAFPR1AFPC2Element()
		{
			if (_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC2 == null)
			{
				_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{					Controller = this,
					Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR1_tdAFPC2",
					CssClass = "Field",
					ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR1,
				};
				_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				{				};
				InitializeUseFallbackProvidersGenElement();
				_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC2.ChildElements.Add(_lblUseFallbackProvidersGen);
			}
		}

		/// <summary>
		/// Builds the label linked to the checkbox by its DOM id "chkUseFallbackProviders". Title,
		/// help text and text all share one wrapper.
		/// </summary>
		public virtual void InitializeUseFallbackProvidersGenElement()
		{
			if (_lblUseFallbackProvidersGen == null)
			{
				var titleLblUseFallbackProvidersGen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Use Fallback Providers");
				var helpTextLblUseFallbackProvidersGen = titleLblUseFallbackProvidersGen;
				_lblUseFallbackProvidersGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblUseFallbackProvidersGen")
				{					Controller = this,
					Id = "lblUseFallbackProvidersGen",
					AssociatedElementId = "chkUseFallbackProviders",
					ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC2,
					HelpText = helpTextLblUseFallbackProvidersGen,
					Title = titleLblUseFallbackProvidersGen,
					Text = titleLblUseFallbackProvidersGen,
				};
				// Only a format wrapper has substitution values to export. Any other text type
				// leaves the label without the data-sentencevalues attribute.
				if (_lblUseFallbackProvidersGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> valueList = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = _lblUseFallbackProvidersGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					// Each format value becomes one entry with an empty Name, keeping its
					// position. For values "A" and one without a value, the list is
					// {Name="",Value="A"}, {Name="",Value=""}.
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						valueList.Add(new { Name = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					// The list is serialized for use as an HTML attribute and stored under
					// data-sentencevalues on the label.
					_lblUseFallbackProvidersGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
				}
			}
		}


		/// <summary>
		/// Builds the empty "Validation" cell that ends the first fallback row. No child elements
		/// are created for it here.
		/// </summary>
		public virtual void InitializeAFPFSP2GenAFPTAFPR1AFPC3Element()
		{
			if (_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC3 == null)
			{
				_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{					Controller = this,
					Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR1_tdAFPC3",
					CssClass = "Validation",
					ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR1,
				};
			}
		}
	}
}
