/*
 * These methods build part of a display view's element tree on demand: table rows that each hold
 * three cells, and cells that hold either a fixed label or a read-only element bound to the
 * current provider model. Each Initialize method creates its element only while its backing field
 * is null. It points ParentElement at the parent's field, and a container calls its children's
 * initializers and adds the results in a fixed order. A child's ParentElement is read when the
 * child is built, so a child built before its parent gets a null parent. Bound elements whose
 * model node is enabled get a node identifier named after the element's Id.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	/// <summary>
	/// This is the generated base controller class for managing the  view.
	/// </summary>
	public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<TSAProviderDisplayModel>
	{
		/// <summary>
		/// Builds the span that shows the current provider's name inside the second cell of the
		/// first row.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR1PIC2ProviderNameElement()
		{
			// The null check makes repeat calls do nothing, so an element built earlier is kept
			// even if the model has changed since.
			if (_fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderName == null)
			{
				// ValueNode is a lambda, so the provider's ProviderName is read each time it is
				// invoked rather than captured now; ParentElement, in contrast, takes the cell
				// field's current value.
				_fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderName = new MVCViewSpan(null) { Controller = this, Id = "fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC2_spnProviderName", ValueNode = () => Model.CurrentTSAProvider.Value.ProviderName, ParentElement = _fdsPIFSP2GenTblPITTrPIR1TdPIC2 };
				// Text is set only when a provider exists and its ProviderName holds a value;
				// otherwise Text is null, and the type test below is then false.
				_fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderName.Text = Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.ProviderName.HasValue ? Model.CurrentTSAProvider.Value.ProviderName : null;
				// Only a StringFormatValueWrapper has inner Values to expose; each becomes an
				// entry with an empty Key, and an entry with no value becomes an empty string,
				// e.g. values "a" and a missing one give [{Key:"",Value:"a"},{Key:"",Value:""}].
				if (_fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderName.Text is StringFormatValueWrapper)
				{
					List<object> _fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderNameSentenceValues = new List<object>();
					StringFormatValueWrapper _fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderNameTextWrapper = _fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderName.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderNameValueWrapper in _fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderNameTextWrapper.Values)
					{
						_fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderNameSentenceValues.Add(new { Key = string.Empty, Value = _fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderNameValueWrapper.HasValue ? _fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderNameValueWrapper.Value : string.Empty });
					}
					// The list is serialized through the library's HTML-attribute JSON helper so
					// the markup can carry the sentence values as data-sentencevalues.
					_fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderNameSentenceValues);
				}

				// The node id is assigned only when the provider exists, the ProviderName node is
				// non-null and enabled; its Name matches the span's Id, which ties the model node
				// to this element.
				if (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.ProviderName != null && Model.CurrentTSAProvider.Value.ProviderName.IsEnabled)
				{
					MVCViewElementNodeIdentifier _fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderNameNodeId = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.ProviderName);
					_fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderNameNodeId.Name = "fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC2_spnProviderName";
					Model.CurrentTSAProvider.Value.ProviderName.NodeId = _fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderNameNodeId;
				}
			}
		}

		/// <summary>
		/// The validation cell of the first row is created with no child elements.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR1PIC3Element()
		{
			if (_fdsPIFSP2GenTblPITTrPIR1TdPIC3 == null)
			{
				_fdsPIFSP2GenTblPITTrPIR1TdPIC3 = new MVCViewTableCell(null) { Controller = this, Id = "fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC3", CssClass = "Validation", ParentElement = _fdsPIFSP2GenTblPITTrPIR1 };
			}

		}

		/// <summary>
		/// The second row gets its cells in the order PIC4, PIC5, PIC6; each initializer runs just
		/// before its Add, so the field being added is set even when the cell was built on an
		/// earlier call.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR2Element()
		{
			if (_fdsPIFSP2GenTblPITTrPIR2 == null)
			{
				_fdsPIFSP2GenTblPITTrPIR2 = new MVCViewTableRow(null) { Controller = this, Id = "fdsPIFSP2Gen_tblPIT_trPIR2", ParentElement = _fdsPIFSP2GenTblPIT };
				_fdsPIFSP2GenTblPITTrPIR2.Cells = new MVCViewTableCellCollection();
				InitializePIFSP2GenPITPIR2PIC4Element();

				_fdsPIFSP2GenTblPITTrPIR2.Cells.Add(_fdsPIFSP2GenTblPITTrPIR2TdPIC4);
				InitializePIFSP2GenPITPIR2PIC5Element();

				_fdsPIFSP2GenTblPITTrPIR2.Cells.Add(_fdsPIFSP2GenTblPITTrPIR2TdPIC5);
				InitializePIFSP2GenPITPIR2PIC6Element();

				_fdsPIFSP2GenTblPITTrPIR2.Cells.Add(_fdsPIFSP2GenTblPITTrPIR2TdPIC6);

			}
		}

		/// <summary>
		/// The label cell of the second row holds only the country label.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR2PIC4Element()
		{
			if (_fdsPIFSP2GenTblPITTrPIR2TdPIC4 == null)
			{
				_fdsPIFSP2GenTblPITTrPIR2TdPIC4 = new MVCViewTableCell(null) { Controller = this, Id = "fdsPIFSP2Gen_tblPIT_trPIR2_tdPIC4", CssClass = "Label", ParentElement = _fdsPIFSP2GenTblPITTrPIR2 };
				_fdsPIFSP2GenTblPITTrPIR2TdPIC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCountryGenElement();

				_fdsPIFSP2GenTblPITTrPIR2TdPIC4.ChildElements.Add(_lblCountryGen);

			}
		}

		/// <summary>
		/// The country label uses one constant wrapper for HelpText, Title and Text, so all three
		/// show the same string.
		/// </summary>
		public virtual void InitializeCountryGenElement()
		{
			if (_lblCountryGen == null)
			{
				StringValueWrapper _lblCountryGenText = new StringValueWrapper("Country:");
				_lblCountryGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblCountryGen") { Controller = this, Id = "lblCountryGen", ParentElement = _fdsPIFSP2GenTblPITTrPIR2TdPIC4, HelpText = _lblCountryGenText, Title = _lblCountryGenText, Text = _lblCountryGenText };
				// The sentence-values attribute is written only when Text is a
				// StringFormatValueWrapper, using the same steps as the provider-name span.
				if (_lblCountryGen.Text is StringFormatValueWrapper)
				{
					List<object> _lblCountryGenSentenceValues = new List<object>();
					StringFormatValueWrapper _lblCountryGenTextWrapper = _lblCountryGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _lblCountryGenValueWrapper in _lblCountryGenTextWrapper.Values)
					{
						_lblCountryGenSentenceValues.Add(new { Key = string.Empty, Value = _lblCountryGenValueWrapper.HasValue ? _lblCountryGenValueWrapper.Value : string.Empty });
					}
					_lblCountryGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblCountryGenSentenceValues);
				}

			}

		}

		/// <summary>
		/// The field cell of the second row holds only the country text box.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR2PIC5Element()
		{
			if (_fdsPIFSP2GenTblPITTrPIR2TdPIC5 == null)
			{
				_fdsPIFSP2GenTblPITTrPIR2TdPIC5 = new MVCViewTableCell(null) { Controller = this, Id = "fdsPIFSP2Gen_tblPIT_trPIR2_tdPIC5", CssClass = "Field", ParentElement = _fdsPIFSP2GenTblPITTrPIR2 };
				_fdsPIFSP2GenTblPITTrPIR2TdPIC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeProviderCountryP3GenElement();

				_fdsPIFSP2GenTblPITTrPIR2TdPIC5.ChildElements.Add(_txtProviderCountryP3Gen);

			}
		}

		/// <summary>
		/// The country text box is disabled and shows the location description for the provider's
		/// country code, not the code itself.
		/// </summary>
		public virtual void InitializeProviderCountryP3GenElement()
		{
			if (_txtProviderCountryP3Gen == null)
			{
				// An empty wrapper serves as both HelpText and Title, so the box has no tooltip
				// text.
				StringValueWrapper _txtProviderCountryP3GenText = new StringValueWrapper("");
				// Value is computed once, here: with a provider and a country code it is the
				// Description from LocationRefDataCache for that code, otherwise an empty string;
				// MaxLength caps the box at 50 characters.
				_txtProviderCountryP3Gen = new MVCViewTextBox("Community.Tsaproxy.TSAProviderDisplay.txtProviderCountryP3Gen") { Controller = this, Id = "txtProviderCountryP3Gen", Name = "txtProviderCountryP3Gen", ValueNode = () => Model.CurrentTSAProvider.Value.ProviderCountryCode, IsEnabled = false, ParentElement = _fdsPIFSP2GenTblPITTrPIR2TdPIC5, HelpText = _txtProviderCountryP3GenText, Title = _txtProviderCountryP3GenText,
					Value = new StringValueWrapper(Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.ProviderCountryCode.HasValue ? LocationRefDataCache.Instance.Get(Model.CurrentTSAProvider.Value.ProviderCountryCode.Value).Description.Value : string.Empty),
					MaxLength = 50 };

				// As for the provider name, the country-code node gets an identifier named after
				// the text box only when the provider exists and the node is non-null and enabled.
				if (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.ProviderCountryCode != null && Model.CurrentTSAProvider.Value.ProviderCountryCode.IsEnabled)
				{
					MVCViewElementNodeIdentifier _txtProviderCountryP3GenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.ProviderCountryCode);
					_txtProviderCountryP3GenNodeId.Name = "txtProviderCountryP3Gen";
					Model.CurrentTSAProvider.Value.ProviderCountryCode.NodeId = _txtProviderCountryP3GenNodeId;
				}
			}
		}

		/// <summary>
		/// The validation cell of the second row is created with no child elements.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR2PIC6Element()
		{
			if (_fdsPIFSP2GenTblPITTrPIR2TdPIC6 == null)
			{
				_fdsPIFSP2GenTblPITTrPIR2TdPIC6 = new MVCViewTableCell(null) { Controller = this, Id = "fdsPIFSP2Gen_tblPIT_trPIR2_tdPIC6", CssClass = "Validation", ParentElement = _fdsPIFSP2GenTblPITTrPIR2 };
			}

		}

		/// <summary>
		/// The third row follows the same pattern as the second, adding cells PIC7, PIC8 and PIC9
		/// in that order.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR3Element()
		{
			if (_fdsPIFSP2GenTblPITTrPIR3 == null)
			{
				_fdsPIFSP2GenTblPITTrPIR3 = new MVCViewTableRow(null) { Controller = this, Id = "fdsPIFSP2Gen_tblPIT_trPIR3", ParentElement = _fdsPIFSP2GenTblPIT };
				_fdsPIFSP2GenTblPITTrPIR3.Cells = new MVCViewTableCellCollection();
				InitializePIFSP2GenPITPIR3PIC7Element();

				_fdsPIFSP2GenTblPITTrPIR3.Cells.Add(_fdsPIFSP2GenTblPITTrPIR3TdPIC7);
				InitializePIFSP2GenPITPIR3PIC8Element();

				_fdsPIFSP2GenTblPITTrPIR3.Cells.Add(_fdsPIFSP2GenTblPITTrPIR3TdPIC8);
				InitializePIFSP2GenPITPIR3PIC9Element();

				_fdsPIFSP2GenTblPITTrPIR3.Cells.Add(_fdsPIFSP2GenTblPITTrPIR3TdPIC9);

			}
		}

		/// <summary>
		/// The label cell of the third row holds only the contact-person label.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR3PIC7Element()
		{
			if (_fdsPIFSP2GenTblPITTrPIR3TdPIC7 == null)
			{
				_fdsPIFSP2GenTblPITTrPIR3TdPIC7 = new MVCViewTableCell(null) { Controller = this, Id = "fdsPIFSP2Gen_tblPIT_trPIR3_tdPIC7", CssClass = "Label", ParentElement = _fdsPIFSP2GenTblPITTrPIR3 };
				_fdsPIFSP2GenTblPITTrPIR3TdPIC7.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContactPersonGenElement();

				_fdsPIFSP2GenTblPITTrPIR3TdPIC7.ChildElements.Add(_lblContactPersonGen);

			}
		}

		/// <summary>
		/// The contact-person label is built like the country label, with one constant text used
		/// for HelpText, Title and Text.
		/// </summary>
		public virtual void InitializeContactPersonGenElement()
		{
			if (_lblContactPersonGen == null)
			{
				StringValueWrapper _lblContactPersonGenText = new StringValueWrapper("Contact Person:");
				_lblContactPersonGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblContactPersonGen") { Controller = this, Id = "lblContactPersonGen", ParentElement = _fdsPIFSP2GenTblPITTrPIR3TdPIC7, HelpText = _lblContactPersonGenText, Title = _lblContactPersonGenText, Text = _lblContactPersonGenText };
				if (_lblContactPersonGen.Text is StringFormatValueWrapper)
				{
					List<object> _lblContactPersonGenSentenceValues = new List<object>();
					StringFormatValueWrapper _lblContactPersonGenTextWrapper = _lblContactPersonGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _lblContactPersonGenValueWrapper in _lblContactPersonGenTextWrapper.Values)
					{
						_lblContactPersonGenSentenceValues.Add(new { Key = string.Empty, Value = _lblContactPersonGenValueWrapper.HasValue ? _lblContactPersonGenValueWrapper.Value : string.Empty });
					}
					_lblContactPersonGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblContactPersonGenSentenceValues);
				}

			}

		}

		/// <summary>
		/// The field cell of the third row holds the span built by the contact-name initializer,
		/// which is added right after that initializer runs.
		/// </summary>
		public virtual void InitializePIFSP2GenPITPIR3PIC8Element()
		{
			if (_fdsPIFSP2GenTblPITTrPIR3TdPIC8 == null)
			{
				_fdsPIFSP2GenTblPITTrPIR3TdPIC8 = new MVCViewTableCell(null) { Controller = this, Id = "fdsPIFSP2Gen_tblPIT_trPIR3_tdPIC8", CssClass = "Field", ParentElement = _fdsPIFSP2GenTblPITTrPIR3 };
				_fdsPIFSP2GenTblPITTrPIR3TdPIC8.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePIFSP2GenPITPIR3PIC8ProviderContactNameElement();

				_fdsPIFSP2GenTblPITTrPIR3TdPIC8.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactName);

			}
		}

	}
}
