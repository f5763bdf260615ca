/*
 * Builds, on first request, the view elements for the compliance contract percentage row of the
 * opportunity detail page: a display-only numeric box bound to the current notice's financial
 * settings, a cell and label for the warranty start date, and the cell holding the start date box.
 * Each Initialize method creates its element only while its backing field is still null, so
 * repeated calls keep the first instance. Cell initializers call the child's initializer before
 * adding that child field to ChildElements. ParentElement reads the parent field at creation time,
 * so it is null if the parent was not built first.
 */
using Newtonsoft.Json;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using StarterSTSLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated
		: CommunityControllerBase<OpportunityDetailModel>
	{
		#region Fields

        #endregion

        #region Methods

        public virtual void InitializeComplianceContractPercentageFieldElement()
			{
                // The null check makes the method run once; later calls leave the existing box and
                // its settings untouched.
                if (_nbxComplianceContractPercentageField == null)
                {
                    // One empty wrapper is shared by HelpText and Title, so the box shows no
                    // tooltip or help text.
                    StringValueWrapper wrapper = new StringValueWrapper("");
                    // Visibility is a delegate, so it is evaluated on each read: the box shows
                    // only when ComplianceContract and ComplianceContractPercentageCheck both have
                    // values and both are true. IsEnabled false keeps it read-only.
                    MvcViewNumericBox element = new MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxComplianceContractPercentageField")
                    {
                        Controller = this, 
                        Id = "nbxComplianceContractPercentageField", 
                        Name = "nbxComplianceContractPercentageField", 
						ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage,
                        CssClass = "WidthPixel150 AlignTextRight", 
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.Value.Value), 
                        IsEnabled = false, 
                        ParentElement = this._tdComplianceContractPercentageFieldCell, 
                        HelpText = wrapper, 
                        Title = wrapper, 
                    };
                    this._nbxComplianceContractPercentageField = element;
                    _nbxComplianceContractPercentageField.MaskType = NumberDataMask.Decimal2DigitNoThousand;
					// Value is assigned the same model node that ValueNode returns, so the box
					// starts with the stored percentage.
					_nbxComplianceContractPercentageField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage;
					// The node's own MinValue is used only when the node and its MinValue exist
					// and hold a value; otherwise the floor is 0.
					if(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage.MinValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage.MinValue.HasValue)
					{
						_nbxComplianceContractPercentageField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage.MinValue;
					}
					else
					{
						_nbxComplianceContractPercentageField.MinValue = new DecimalValueWrapper(0);
					}
					// Likewise the ceiling falls back to 100, so a node with no limits gets the
					// range 0 to 100.
					if(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage.MaxValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage.MaxValue.HasValue)
					{
						_nbxComplianceContractPercentageField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage.MaxValue;
					}
					else
					{
						_nbxComplianceContractPercentageField.MaxValue = new DecimalValueWrapper(100);
					}
					// Two decimal places, fixed, with negatives refused.
					_nbxComplianceContractPercentageField.DecimalDigits = new ShortValueWrapper((Int16)2);
					_nbxComplianceContractPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
					_nbxComplianceContractPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
					// The node is tagged only when the notice and its financial settings have
					// values and the percentage node is enabled. The tag's Name matches the box's
					// Id and Name, which links the model node to this element.
					if(Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage.IsEnabled)
					{
						MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage);
						nodeId.Name = "nbxComplianceContractPercentageField";
						Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage.NodeId = nodeId;
					}
				}
			}

		/// <summary>
		/// The start date label cell is parented to the percentage row, so it shares that row with
		/// the percentage field.
		/// </summary>
		public virtual void InitializeComplianceContractStartDateLabelCellElement()
			{
				if(_tdComplianceContractStartDateLabelCell == null)
				{
					_tdComplianceContractStartDateLabelCell = new MVCViewTableCell(null)
                        {
                            Controller = this, 
                            Id = "tdComplianceContractStartDateLabelCell", 
                            ParentElement = this._trComplianceContractPercentageRow, 
                        };
					// ChildElements is created before the label initializer runs, because the Add
					// below needs a collection.
					_tdComplianceContractStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeComplianceContractStartDateLabelElement();
					// Adds whatever the label field holds after the initializer, which is the same
					// instance on every call.
					_tdComplianceContractStartDateLabelCell.ChildElements.Add(_lblComplianceContractStartDateLabel);
				}
			}

		public virtual void InitializeComplianceContractStartDateLabelElement()
			{
				if(_lblComplianceContractStartDateLabel == null)
				{
					// One fixed text wrapper serves as HelpText, Title and Text, so all three show
					// the same caption.
					StringValueWrapper wrapper =  new StringValueWrapper("Warranty Start Date");
                    // AssociatedElementId names the start date box by its Id, tying the label to
                    // that input.
                    MVCViewLabel element = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceContractStartDateLabel")
                        {
                            Controller = this, 
                            Id = "lblComplianceContractStartDateLabel", 
                            ParentElement = this._tdComplianceContractStartDateLabelCell, 
                            HelpText = wrapper, 
                            Title = wrapper, 
                            Text = wrapper, 
                            AssociatedElementId = "dtmbComplianceContractStartDateBox", 
                        };
					this._lblComplianceContractStartDateLabel = element;
					// Only a format wrapper carries sentence values; a plain string text skips
					// this block and no attribute is written.
					if(this._lblComplianceContractStartDateLabel.Text is StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
												StringFormatValueWrapper sentenceString =  this._lblComplianceContractStartDateLabel.Text as StringFormatValueWrapper;
						// Each format value becomes an object with empty text and its value, or an
						// empty string when the value is missing, keeping the list in the same
						// order as Values.
						foreach(IValueWrapper<string> stringVal in sentenceString.Values)
						{
							sentenceValues.Add(new
							{
								text = string.Empty, value = stringVal.HasValue ? stringVal.Value : string.Empty
							});
						}
						// The list is serialized into the data-sentencevalues attribute of the
						// label.
						this._lblComplianceContractStartDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
				}
			}

		/// <summary>
		/// The start date field cell is also parented to the percentage row.
		/// </summary>
		public virtual void InitializeComplianceContractStartDateFieldCellElement()
			{
				if(_tdComplianceContractStartDateFieldCell == null)
				{
					_tdComplianceContractStartDateFieldCell = new MVCViewTableCell(null)
                        {
                            Controller = this, 
                            Id = "tdComplianceContractStartDateFieldCell", 
                            ParentElement = this._trComplianceContractPercentageRow, 
                        };
					_tdComplianceContractStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The start date box is built before the Add so the cell receives an existing
					// element.
					InitializeComplianceContractStartDateBoxElement();
					_tdComplianceContractStartDateFieldCell.ChildElements.Add(_dtmbComplianceContractStartDateBox);
				}
			}
		#endregion
    }
}
