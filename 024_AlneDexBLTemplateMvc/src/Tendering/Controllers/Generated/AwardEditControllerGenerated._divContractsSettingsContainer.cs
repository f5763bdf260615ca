/*
 * Builds part of the award edit view tree: a "Contract Settings:" label and a nested container
 * holding two optional checkbox rows, one for allow-edit-after-approval and one for
 * unique-contract-by-supplier. Each Initialize method creates its element only while its field is
 * null. It then calls its children's initializers, adds the children to ChildElements in order,
 * and registers itself through AddViewElementInstance under a string key. Calling
 * InitializeCheckBoxOptionsContainerElement therefore builds the whole checkbox subtree top-down.
 * ParentElement is copied from the parent's field when an element is created, so parents must be
 * built before their children. Row visibility and the checkbox value are delegates that read Model
 * later, while the checkbox's enabled flag is fixed at creation.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated
		: ProcedureDocumentControllerBase<AwardEditModel>
	{
		#region View Elements

		/// <summary>
		/// Declaration of the divContractsSettingsContainer
		/// </summary>
		protected MVCViewDiv _divContractsSettingsContainer;

		/// <summary>
		/// Declaration of the lblContractSettingsLabel
		/// </summary>
		protected MVCViewLabel _lblContractSettingsLabel;

		/// <summary>
		/// Declaration of the divCheckBoxOptionsContainer
		/// </summary>
		protected MVCViewDiv _divCheckBoxOptionsContainer;

		/// <summary>
		/// Declaration of the divCheckBoxOptionsSubContainer
		/// </summary>
		protected MVCViewDiv _divCheckBoxOptionsSubContainer;

		/// <summary>
		/// Declaration of the divAllowEditAfterApprovalContainer
		/// </summary>
		protected MVCViewDiv _divAllowEditAfterApprovalContainer;

		/// <summary>
		/// Declaration of the chkAllowEditAfterApprovalCheckBox
		/// </summary>
		protected MVCViewCheckBox _chkAllowEditAfterApprovalCheckBox;

		/// <summary>
		/// Declaration of the lblAllowEditAfterApprovalCheckBoxLabel
		/// </summary>
		protected MVCViewLabel _lblAllowEditAfterApprovalCheckBoxLabel;

		/// <summary>
		/// Declaration of the divUniqueContractBySupplierContainer
		/// </summary>
		protected MVCViewDiv _divUniqueContractBySupplierContainer;

		/// <summary>
		/// Declaration of the chkUniqueContractBySupplierCheckBox
		/// </summary>
		protected MVCViewCheckBox _chkUniqueContractBySupplierCheckBox;

		/// <summary>
		/// Declaration of the lblUniqueContractBySupplierCheckBoxLabel
		/// </summary>
		protected MVCViewLabel _lblUniqueContractBySupplierCheckBoxLabel;

		/// <summary>
		/// Declaration of the brkUniqueContractBySupplierBreak
		/// </summary>
		protected MVCViewBreakline _brkUniqueContractBySupplierBreak;

		/// <summary>
		/// Declaration of the spnUniqueContractInfoHelper
		/// </summary>
		protected MVCViewSpan _spnUniqueContractInfoHelper;

		#endregion

		public virtual void InitializeContractSettingsLabelElement()
		{
			// The null guard makes repeated calls no-ops, so the label is built and registered
			// only once per controller instance.
			if (_lblContractSettingsLabel == null)
			{

				// Pairs the format string with the single value ":" for {0}, giving the label
				// "Contract Settings:". HelpText and Title share this one instance.
				var helpText1 = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper("Contract Settings{0}"),
						Values = new CustomList<IValueWrapper<string>>(
							new StringValueWrapper(":"))};

				var holder0 = this;

				// Text gets its own wrapper with the same format and value, separate from the
				// shared help text.
				holder0._lblContractSettingsLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblContractSettingsLabel")
				{
					Controller = this,
					Id = "lblContractSettingsLabel",
					CssClass = @"Bold display-table-cell FenlalioCommentContainer",
					ParentElement = _divContractsSettingsContainer,
					HelpText = helpText1,
					Title = helpText1,
					Text = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper("Contract Settings{0}"),
						Values = new CustomList<IValueWrapper<string>>(
							new StringValueWrapper(":"))}
				};
				// Text was just set to a format wrapper, so this branch runs. It writes one JSON
				// entry per format value, here Context empty and SentenceValue ":", into the
				// data-sentencevalues attribute.
				if (_lblContractSettingsLabel.Text is StringFormatValueWrapper)
				{
					var helpChildTexts = new List<object>{
						new { Context = string.Empty, SentenceValue = ((ValueWrapper<string>) new StringValueWrapper(":")).HasValue ? ((ValueWrapper<string>) new StringValueWrapper(":")).Value.ToString() : string.Empty}
					};
					_lblContractSettingsLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(helpChildTexts);

				}


				// The key registered here differs from the element Id: it drops the "lbl" prefix.
				AddViewElementInstance(@"ContractSettingsLabel", _lblContractSettingsLabel);
			}
		}

		public virtual void InitializeCheckBoxOptionsContainerElement()
		{
			if (_divCheckBoxOptionsContainer == null)
			{

				var holder0 = this;

				// ParentElement takes whatever _divContractsSettingsContainer holds at this
				// moment. If that field is still null, the parent link stays null.
				holder0._divCheckBoxOptionsContainer = new MVCViewDiv()
				{
					Controller = this,
					Id = "divCheckBoxOptionsContainer",
					CssClass = "AlignCenter display-table-cell",
					ParentElement = _divContractsSettingsContainer
				};
				// The collection must exist before the Add below. The child initializer runs first
				// so a built element, not null, is added.
				_divCheckBoxOptionsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeCheckBoxOptionsSubContainerElement();
				_divCheckBoxOptionsContainer.ChildElements.Add(_divCheckBoxOptionsSubContainer);


				AddViewElementInstance(@"CheckBoxOptionsContainer", _divCheckBoxOptionsContainer);
			}
		}

		public virtual void InitializeCheckBoxOptionsSubContainerElement()
		{
			if (_divCheckBoxOptionsSubContainer == null)
			{

				var holder0 = this;

				// This div's ParentElement is read from _divCheckBoxOptionsContainer, which the
				// caller has just assigned before calling here.
				holder0._divCheckBoxOptionsSubContainer = new MVCViewDiv()
				{
					Controller = this,
					Id = "divCheckBoxOptionsSubContainer",
					CssClass = "AlignLeft MarginLeft10",
					ParentElement = _divCheckBoxOptionsContainer
				};
				_divCheckBoxOptionsSubContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The Add order sets the child order: the allow-edit row comes first and the
				// unique-contract row second.
				InitializeAllowEditAfterApprovalContainerElement();
				_divCheckBoxOptionsSubContainer.ChildElements.Add(_divAllowEditAfterApprovalContainer);
				InitializeUniqueContractBySupplierContainerElement();
				_divCheckBoxOptionsSubContainer.ChildElements.Add(_divUniqueContractBySupplierContainer);


				AddViewElementInstance(@"CheckBoxOptionsSubContainer", _divCheckBoxOptionsSubContainer);
			}
		}

		public virtual void InitializeAllowEditAfterApprovalContainerElement()
		{
			if (_divAllowEditAfterApprovalContainer == null)
			{

				var holder0 = this;

				holder0._divAllowEditAfterApprovalContainer = new MVCViewDiv()
				{
					Controller = this,
					Id = "divAllowEditAfterApprovalContainer",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Re-evaluated through the delegate. The row shows only when the setting
						// HasValue and its inner value is true. An unset value, or false, hides
						// it.
						return
										Model.AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward.HasValue
											&& Model.AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward.Value.Value == true;
					}),
					ParentElement = _divCheckBoxOptionsSubContainer
				};
				_divAllowEditAfterApprovalContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeAllowEditAfterApprovalCheckBoxElement();
				_divAllowEditAfterApprovalContainer.ChildElements.Add(_chkAllowEditAfterApprovalCheckBox);
				InitializeAllowEditAfterApprovalCheckBoxLabelElement();
				_divAllowEditAfterApprovalContainer.ChildElements.Add(_lblAllowEditAfterApprovalCheckBoxLabel);


				AddViewElementInstance(@"AllowEditAfterApprovalContainer", _divAllowEditAfterApprovalContainer);
			}
		}

		public virtual void InitializeAllowEditAfterApprovalCheckBoxElement()
		{
			if (_chkAllowEditAfterApprovalCheckBox == null)
			{

				// An empty string is used as both help text and title for the checkbox.
				var helpText1 = new StringValueWrapper("");


				var holder0 = this;

				// IsEnabled is computed once, here. The box is enabled only if the award state is
				// "InEdition" when the element is built, and it does not follow later state
				// changes. ValueNode, by contrast, is a delegate read from Model each time.
				holder0._chkAllowEditAfterApprovalCheckBox = new MVCViewCheckBox("BusinessLine.Tendering.AwardEdit.chkAllowEditAfterApprovalCheckBox")
				{
					Controller = this,
					Id = "chkAllowEditAfterApprovalCheckBox",
					Name = "chkAllowEditAfterApprovalCheckBox",
					ValueNode = () =>
					{
						return Model.CurrentAward.Value.AllowToEditProcurementContract;
					},
					IsEnabled = Model.CurrentAward.Value.State.Value == "InEdition",
					ParentElement = _divAllowEditAfterApprovalContainer,
					HelpText = helpText1,
					Title = helpText1
				};

				// The model node is tagged only when the award is present, the node is non-null,
				// and the node itself is enabled. Otherwise it keeps whatever NodeId it had.
				if (Model.CurrentAward.HasValue && Model.CurrentAward.Value.AllowToEditProcurementContract != null && Model.CurrentAward.Value.AllowToEditProcurementContract.IsEnabled)
				{

					// The identifier is built from the model node and named exactly like the
					// checkbox's Name, so node and element share the name
					// "chkAllowEditAfterApprovalCheckBox".
					var id3 = new MVCViewElementNodeIdentifier(Model.CurrentAward.Value.AllowToEditProcurementContract);
					id3.Name = "chkAllowEditAfterApprovalCheckBox";
					Model.CurrentAward.Value.AllowToEditProcurementContract.NodeId = id3;
				}
				AddViewElementInstance(@"AllowEditAfterApprovalCheckBox", _chkAllowEditAfterApprovalCheckBox);
			}
		}

		public virtual void InitializeAllowEditAfterApprovalCheckBoxLabelElement()
		{
			if (_lblAllowEditAfterApprovalCheckBoxLabel == null)
			{

				// One plain string wrapper serves as help text, title and visible text.
				var helpText1 = new StringValueWrapper("Allows Edit After Approval");

				var holder0 = this;

				holder0._lblAllowEditAfterApprovalCheckBoxLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblAllowEditAfterApprovalCheckBoxLabel")
				{
					Controller = this,
					Id = "lblAllowEditAfterApprovalCheckBoxLabel",
					ParentElement = _divAllowEditAfterApprovalContainer,
					HelpText = helpText1,
					Title = helpText1,
					Text = helpText1
				};
				// The attribute is written only when Text is a format wrapper. In that case each
				// format value adds one entry, and a value without HasValue gives an empty
				// SentenceValue.
				if (_lblAllowEditAfterApprovalCheckBoxLabel.Text is StringFormatValueWrapper)
				{
					var helpChildTexts = new List<object>();
					var holder1 = _lblAllowEditAfterApprovalCheckBoxLabel.Text as StringFormatValueWrapper;
					foreach (var i in holder1.Values)
					{
						helpChildTexts.Add(new { Context = string.Empty, SentenceValue = i.HasValue ? i.Value.ToString() : string.Empty });
					}
					// Any earlier data-sentencevalues attribute on this label is overwritten, not
					// merged.
					_lblAllowEditAfterApprovalCheckBoxLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(helpChildTexts);
				}


				AddViewElementInstance(@"AllowEditAfterApprovalCheckBoxLabel", _lblAllowEditAfterApprovalCheckBoxLabel);
			}
		}

		public virtual void InitializeUniqueContractBySupplierContainerElement()
		{
			if (_divUniqueContractBySupplierContainer == null)
			{

				var holder0 = this;

				holder0._divUniqueContractBySupplierContainer = new MVCViewDiv()
				{
					Controller = this,
					Id = "divUniqueContractBySupplierContainer",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Evaluated lazily at render time: the unique-contract row shows only
						// while the model's HasLots inner value is true.
						return
										Model.HasLots.Value.Value == true;
					}),
					ParentElement = _divCheckBoxOptionsSubContainer
				};
				// The four children are added in this order: checkbox, label, line break, then the
				// info helper span. That order is their display order in the row.
				_divUniqueContractBySupplierContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeUniqueContractBySupplierCheckBoxElement();
				_divUniqueContractBySupplierContainer.ChildElements.Add(_chkUniqueContractBySupplierCheckBox);
				InitializeUniqueContractBySupplierCheckBoxLabelElement();
				_divUniqueContractBySupplierContainer.ChildElements.Add(_lblUniqueContractBySupplierCheckBoxLabel);
				InitializeUniqueContractBySupplierBreakElement();
				_divUniqueContractBySupplierContainer.ChildElements.Add(_brkUniqueContractBySupplierBreak);
				InitializeUniqueContractInfoHelperElement();
				_divUniqueContractBySupplierContainer.ChildElements.Add(_spnUniqueContractInfoHelper);


				// Registration comes after all children are attached, so the registered container
				// already holds its full subtree.
				AddViewElementInstance(@"UniqueContractBySupplierContainer", _divUniqueContractBySupplierContainer);
			}
		}
	}
}
