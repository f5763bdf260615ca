/*
 * Lazily builds part of the supplier CUFE section of the contract invoice view: two cells of one
 * buttons row, holding a consult button and a remove link, and a cell of a sub row holding state
 * labels. Each Initialize method creates its element only while the backing field is still null,
 * so repeated calls reuse the first instance. Cell initializers call the initializer of each child
 * and then append the child to the cell's ChildElements. Visibility is wrapped in delegates over
 * the model, but the consult button's IsEnabled is worked out once, from the invoice state at the
 * moment of creation.
 */
#pragma warning disable CS0169
#pragma warning disable CS0108
#pragma warning disable CS0168
#pragma warning disable CS0109
#pragma warning disable CS0612
#pragma warning disable CS0618

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Application controller ContractInvoiceViewController.
	/// </summary> 
	public abstract partial class ContractInvoiceViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewModel>
	{

		/// <summary>
		/// Links the cell to _trSupplierCUFEButtonsRow1 as it is at the time of the call, so the
		/// row field should be set first, or ParentElement stays null. After the first call the
		/// method does nothing, even if the row is replaced later.
		/// </summary>
		public virtual void InitializeSupplierCUFEButtonsRow1Cell1Element()
		{
			if (_trSupplierCUFEButtonsRow1TdCell1 == null)
			{
				_trSupplierCUFEButtonsRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trSupplierCUFEButtonsRow1_tdCell1",
					CssClass = "Field",
					ParentElement = _trSupplierCUFEButtonsRow1,
				};
				// The collection has to exist before children are added, and it is made new only
				// once, inside the null check.
				_trSupplierCUFEButtonsRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The child initializer runs before Add, so the button field is populated when it
				// is appended; if the button already exists, the existing instance is appended.
				InitializeSupplierCUFEConsultButtonElement();
				_trSupplierCUFEButtonsRow1TdCell1.ChildElements.Add(_btnSupplierCUFEConsultButton);
			}
		}

		public virtual void InitializeSupplierCUFEConsultButtonElement()
		{
			if (_btnSupplierCUFEConsultButton == null)
			{
				// One wrapper instance serves as HelpText, Title and Text, so all three show the
				// same caption.
				var localSupplierCUFEConsultButtonText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper()
				{
					Value = "CUFE Validate",
				};
				// The string argument is a resource-style key, while Id is the plain element id
				// used in the rendered markup.
				var r__btnSupplierCUFEConsultButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tendering.ContractInvoiceView.btnSupplierCUFEConsultButton")
				{
					Controller = this,
					Id = "btnSupplierCUFEConsultButton",
					CssClass = "btn btn-secondary btn-sm pull-left",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => Model.CUFEState != null && !Model.CUFEState.HasValue || Model.CUFEState != null && Model.CUFEState.HasValue && !(Model.CUFEState.Value == true)),
					IsEnabled = !object.Equals(Model.CurrentInvoice.Value.BaseState.Value, AlneDex.Services.Community.Contracts.Tendering.InvoiceStateDataContract.CUFEValidating) && !object.Equals(Model.CurrentInvoice.Value.BaseState.Value, AlneDex.Services.Community.Contracts.Tendering.InvoiceStateDataContract.Considered) && !object.Equals(Model.CurrentInvoice.Value.BaseState.Value, AlneDex.Services.Community.Contracts.Tendering.InvoiceStateDataContract.Invoiced) && !object.Equals(Model.CurrentInvoice.Value.BaseState.Value, AlneDex.Services.Community.Contracts.Tendering.InvoiceStateDataContract.PaymentReceived) && !object.Equals(Model.CurrentInvoice.Value.BaseState.Value, AlneDex.Services.Community.Contracts.Tendering.InvoiceStateDataContract.Rejected),
					ParentElement = _trSupplierCUFEButtonsRow1TdCell1,
					HelpText = localSupplierCUFEConsultButtonText,
					Title = localSupplierCUFEConsultButtonText,
				};
				// The local is stored in the field first, and Text is then set on the stored
				// instance.
				_btnSupplierCUFEConsultButton = r__btnSupplierCUFEConsultButton;
				_btnSupplierCUFEConsultButton.Text = localSupplierCUFEConsultButtonText;
				// This runs only when the caption is a format wrapper. Each format value becomes
				// an entry with an empty Key and its value, or an empty string when the value is
				// missing. The list is then serialized to JSON in the data-sentencevalues
				// attribute.
				if (_btnSupplierCUFEConsultButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var list__btnSupplierCUFEConsultButton_Attributes_data_sentencevalues = new System.Collections.Generic.List<object>();
					var localValueWrapper__btnSupplierCUFEConsultButton_Attributes_data_sentencevaluesData = (_btnSupplierCUFEConsultButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (var localV__btnSupplierCUFEConsultButton_Attributes_data_sentencevalues in localValueWrapper__btnSupplierCUFEConsultButton_Attributes_data_sentencevaluesData.Values)
					{
						// Keys stay empty, so only the order of entries tells the values apart;
						// two values give two entries in their original order.
						list__btnSupplierCUFEConsultButton_Attributes_data_sentencevalues.Add(new { Key = string.Empty, Value = localV__btnSupplierCUFEConsultButton_Attributes_data_sentencevalues.HasValue ? localV__btnSupplierCUFEConsultButton_Attributes_data_sentencevalues.Value : string.Empty });
					}
					_btnSupplierCUFEConsultButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list__btnSupplierCUFEConsultButton_Attributes_data_sentencevalues);
				}
			}
		}

		/// <summary>
		/// This mirrors the first cell. It is parented to the same buttons row and holds the remove
		/// link.
		/// </summary>
		public virtual void InitializeSupplierCUFEButtonsRow1Cell2Element()
		{
			if (_trSupplierCUFEButtonsRow1TdCell2 == null)
			{
				_trSupplierCUFEButtonsRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trSupplierCUFEButtonsRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _trSupplierCUFEButtonsRow1,
				};
				_trSupplierCUFEButtonsRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeSupplierRemoveCUFEInformationLinkElement();
				_trSupplierCUFEButtonsRow1TdCell2.ChildElements.Add(_lnkSupplierRemoveCUFEInformationLink);
			}
		}

		public virtual void InitializeSupplierRemoveCUFEInformationLinkElement()
		{
			if (_lnkSupplierRemoveCUFEInformationLink == null)
			{
				var localSupplierRemoveCUFEInformationLinkText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper()
				{
					Value = "Remove",
				};
				var r__lnkSupplierRemoveCUFEInformationLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.ContractInvoiceView.lnkSupplierRemoveCUFEInformationLink")
				{
					Controller = this,
					Id = "lnkSupplierRemoveCUFEInformationLink",
					CssClass = "pull-left",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => Model.CUFEState != null && Model.CUFEState.HasValue && Model.CUFEState.Value == true && (object.Equals(Model.CurrentInvoice.Value.BaseState.Value, AlneDex.Services.Community.Contracts.Tendering.InvoiceStateDataContract.Valid) && Model.CurrentInvoice.Value.CUFEValidatedBySupplier != null && Model.CurrentInvoice.Value.CUFEValidatedBySupplier.HasValue && Model.CurrentInvoice.Value.CUFEValidatedBySupplier.Value == true
	|| object.Equals(Model.CurrentInvoice.Value.BaseState.Value, AlneDex.Services.Community.Contracts.Tendering.InvoiceStateDataContract.ContractExpired) && Model.CurrentInvoice.Value.CUFEValidatedBySupplier != null && Model.CurrentInvoice.Value.CUFEValidatedBySupplier.HasValue && Model.CurrentInvoice.Value.CUFEValidatedBySupplier.Value == true)),
					ParentElement = _trSupplierCUFEButtonsRow1TdCell2,
					HelpText = localSupplierRemoveCUFEInformationLinkText,
					Title = localSupplierRemoveCUFEInformationLinkText,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(() => false),
				};
				_lnkSupplierRemoveCUFEInformationLink = r__lnkSupplierRemoveCUFEInformationLink;
				_lnkSupplierRemoveCUFEInformationLink.Text = localSupplierRemoveCUFEInformationLinkText;
				// The same format-value serialization as for the consult button, written to this
				// link's attributes.
				if (_lnkSupplierRemoveCUFEInformationLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var list__lnkSupplierRemoveCUFEInformationLink_Attributes_data_sentencevalues = new System.Collections.Generic.List<object>();
					var localValueWrapper__lnkSupplierRemoveCUFEInformationLink_Attributes_data_sentencevaluesData = (_lnkSupplierRemoveCUFEInformationLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (var localV__lnkSupplierRemoveCUFEInformationLink_Attributes_data_sentencevalues in localValueWrapper__lnkSupplierRemoveCUFEInformationLink_Attributes_data_sentencevaluesData.Values)
					{
						list__lnkSupplierRemoveCUFEInformationLink_Attributes_data_sentencevalues.Add(new { Key = string.Empty, Value = localV__lnkSupplierRemoveCUFEInformationLink_Attributes_data_sentencevalues.HasValue ? localV__lnkSupplierRemoveCUFEInformationLink_Attributes_data_sentencevalues.Value : string.Empty });
					}
					_lnkSupplierRemoveCUFEInformationLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list__lnkSupplierRemoveCUFEInformationLink_Attributes_data_sentencevalues);
				}
			}
		}

		/// <summary>
		/// Parented to _trSupplierCUFESubRow1 as read at call time. The cell is fixed at 20% width
		/// through an added style attribute.
		/// </summary>
		public virtual void InitializeSupplierCUFESubRow1Cell3Element()
		{
			if (_trSupplierCUFESubRow1TdCell3 == null)
			{
				_trSupplierCUFESubRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trSupplierCUFESubRow1_tdCell3",
					CssClass = "Field",
					ParentElement = _trSupplierCUFESubRow1,
				};
				// AddAttributes is keyed by a wrapped attribute name, so this entry adds a style
				// attribute with this value to the cell.
				_trSupplierCUFESubRow1TdCell3.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("width:20%");
				_trSupplierCUFESubRow1TdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The three labels are appended in this order: without validation, not valid,
				// valid. This fixes their order in ChildElements.
				InitializeSupplierCUFEStateWithoutValidationLabelElement();
				_trSupplierCUFESubRow1TdCell3.ChildElements.Add(_lblSupplierCUFEStateWithoutValidationLabel);
				InitializeSupplierCUFEStateNotValidLabelElement();
				_trSupplierCUFESubRow1TdCell3.ChildElements.Add(_lblSupplierCUFEStateNotValidLabel);
				InitializeSupplierCUFEStateValidLabelElement();
				_trSupplierCUFESubRow1TdCell3.ChildElements.Add(_lblSupplierCUFEStateValidLabel);
			}
		}

		/// <summary>
		/// Builds the grey label for a CUFE state that has not been validated yet.
		/// </summary>
		public virtual void InitializeSupplierCUFEStateWithoutValidationLabelElement()
		{
			if (_lblSupplierCUFEStateWithoutValidationLabel == null)
			{
				var localSupplierCUFEStateWithoutValidationLabelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper()
				{
					Value = "Without Validation",
				};
				var r__lblSupplierCUFEStateWithoutValidationLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractInvoiceView.lblSupplierCUFEStateWithoutValidationLabel")
				{
					Controller = this,
					Id = "lblSupplierCUFEStateWithoutValidationLabel",
					FontColor = "#848484",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => Model.CUFEState != null && !Model.CUFEState.HasValue),
					ParentElement = _trSupplierCUFESubRow1TdCell3,
					HelpText = localSupplierCUFEStateWithoutValidationLabelText,
					Title = localSupplierCUFEStateWithoutValidationLabelText,
					Text = localSupplierCUFEStateWithoutValidationLabelText,
				};
				_lblSupplierCUFEStateWithoutValidationLabel = r__lblSupplierCUFEStateWithoutValidationLabel;
				if (_lblSupplierCUFEStateWithoutValidationLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var list__lblSupplierCUFEStateWithoutValidationLabel_Attributes_data_sentencevalues = new System.Collections.Generic.List<object>();
					var localValueWrapper__lblSupplierCUFEStateWithoutValidationLabel_Attributes_data_sentencevaluesData = (_lblSupplierCUFEStateWithoutValidationLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (var localV__lblSupplierCUFEStateWithoutValidationLabel_Attributes_data_sentencevalues in localValueWrapper__lblSupplierCUFEStateWithoutValidationLabel_Attributes_data_sentencevaluesData.Values)
					{
						list__lblSupplierCUFEStateWithoutValidationLabel_Attributes_data_sentencevalues.Add(new { Key = string.Empty, Value = localV__lblSupplierCUFEStateWithoutValidationLabel_Attributes_data_sentencevalues.HasValue ? localV__lblSupplierCUFEStateWithoutValidationLabel_Attributes_data_sentencevalues.Value : string.Empty });
					}
					_lblSupplierCUFEStateWithoutValidationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list__lblSupplierCUFEStateWithoutValidationLabel_Attributes_data_sentencevalues);
				}
				// Set after the optional data-sentencevalues step, and stored in AddAttributes
				// rather than in Attributes.
				_lblSupplierCUFEStateWithoutValidationLabel.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("text-align: left");
			}
		}
	}
}
#pragma warning restore CS0169
#pragma warning restore CS0108
#pragma warning restore CS0168
#pragma warning restore CS0109
#pragma warning restore CS0612
#pragma warning restore CS0618
