/*
 * Lazily builds three elements of the contract detail view's compliance investment section: a
 * disabled radio button bound to the percentage-check flag, a table cell, and a disabled
 * two-decimal numeric box inside that cell bound to the percentage value. Each Initialize method
 * returns at once if its backing field is already set, so repeated calls reuse one element. Each
 * element's ParentElement is read from a field at creation time, so parents must be initialized
 * first. When a bound model node is enabled, the method stamps it with a node identifier carrying
 * the element's name.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.Filtering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using System.Net.Mail;
using Fenlalio.CommonLibrary.StarterSTSLib;
using Fenlalio.CommonLibrary.DocumentsManager.Models;


using System.ServiceModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Xml;





namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated

{
	#region ContractDetailViewController

	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>

	{






		public virtual void InitializeComplianceInvestPercentageRBCellComplianceInvestPercentageRBDivComplianceInvestPercentageRBElement()
		{
			// Returning early keeps one radio button per controller, so the model node is stamped
			// only on the first call.
			if (_tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB != null) return;

			StringValueWrapper titleValueWrapper = "% of advance payment";
			var controller = this;
			// ValueNode is a lambda, so the model path is read when the element evaluates it, not
			// here. ParentElement takes the div field as it is now, so it is null if the div has
			// not been initialized yet.
			var radioButtonElement = new MVCViewRadioButton("Community.Tendering.ContractDetailView.tdComplianceInvestPercentageRBCell_divComplianceInvestPercentageRBDiv_rdbComplianceInvestPercentageRB") { Controller = this, Id = "tdComplianceInvestPercentageRBCell_divComplianceInvestPercentageRBDiv_rdbComplianceInvestPercentageRB", Name = "ComplianceInvestPercentageRB", ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck, IsEnabled = false, ParentElement = _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDiv, HelpText = titleValueWrapper, Title = titleValueWrapper, Text = titleValueWrapper, Value = new StringValueWrapper("true")};

			controller._tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB = radioButtonElement;
			
			// Runs only when Text is a format wrapper. Each format argument becomes an entry with
			// empty text and its value, or an empty value when it has none. For example, arguments
			// "a" and a valueless one give [{text:"",val:"a"},{text:"",val:""}] in the
			// data-sentencevalues attribute.
			if (_tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB.Text is StringFormatValueWrapper)
			{
				var sentence = new List<object>();
				StringFormatValueWrapper sentenceValue = _tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<String> value in sentenceValue.Values)
				{
					sentence.Add(new {text = string.Empty, val = value.HasValue ? value.Value : string.Empty});
				}
				_tdComplianceInvestPercentageRBCellDivComplianceInvestPercentageRBDivRdbComplianceInvestPercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
			}

			// ContractDetail and FinancialSettings are checked for a value before the chain is
			// dereferenced. ReferenceEquals tests for null without going through any overloaded
			// equality operator.
			if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && ! object.ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck, null))
			{
				if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck.IsEnabled)
				{
					// The identifier links the model node back to the radio button by its element
					// name.
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck);
					nodeIdentifier.Name = "tdComplianceInvestPercentageRBCell_divComplianceInvestPercentageRBDiv_rdbComplianceInvestPercentageRB";
					Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck.NodeId = nodeIdentifier;
				}
			}
		}


		public virtual void InitializeComplianceInvestPercentageFieldCellElement()
		{
			if (_tdComplianceInvestPercentageFieldCell != null) return;


			// The row field supplies the parent, so the row must be initialized before this cell.
			_tdComplianceInvestPercentageFieldCell = new MVCViewTableCell () {Controller = this, Id =  "tdComplianceInvestPercentageFieldCell" , ParentElement = _trComplianceInvestPercentageRow};

			// The field is assigned on the line above before the child is built, so the numeric
			// box's ParentElement picks up this cell rather than null.
			_tdComplianceInvestPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();	
			InitializeComplianceInvestPercentageFieldElement();
			_tdComplianceInvestPercentageFieldCell.ChildElements.Add(_nbxComplianceInvestPercentageField);
		}

		public virtual void InitializeComplianceInvestPercentageFieldElement()
		{
			if (_nbxComplianceInvestPercentageField != null) return;

			StringValueWrapper helpTextValueWrapper = "";
			var controller = this;
			// IsVisible is a delegate, so visibility is recomputed on each read. It is true only
			// when ComplianceInvestment has a true value and ComplianceInvestPercentageCheck also
			// has a true value. For example, investment true with the check false hides the box.
			var complianceInvestPercentageField = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxComplianceInvestPercentageField") { Controller = this, Id = "nbxComplianceInvestPercentageField", Name = "nbxComplianceInvestPercentageField", ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentage, CssClass = "WidthPixel50 AlignTextRight", IsVisible = new DelegateValueWrapper<bool?>(() => (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck.HasValue) ? Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentageCheck.Value.Value : false), IsEnabled = false, ParentElement = _tdComplianceInvestPercentageFieldCell, HelpText = helpTextValueWrapper, Title = helpTextValueWrapper};

			controller._nbxComplianceInvestPercentageField = complianceInvestPercentageField;

			_nbxComplianceInvestPercentageField.MaskType = NumberDataMask.TwoDecimal;
			_nbxComplianceInvestPercentageField.Value = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentage;
			// The model's MinValue is used when it is present; otherwise the lower bound falls
			// back to 0.
			if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentage != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentage.MinValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentage.MinValue.HasValue)
			{
				_nbxComplianceInvestPercentageField.MinValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentage.MinValue;
			}
			else
			{
				_nbxComplianceInvestPercentageField.MinValue = new DecimalValueWrapper(0);
			}
			// The upper bound works the same way. With no model MaxValue, it is 100, so the box
			// accepts 0 to 100 by default.
			if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentage != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentage.MaxValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentage.MaxValue.HasValue)
			{
				_nbxComplianceInvestPercentageField.MaxValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentage.MaxValue;
			}
			else
			{
				_nbxComplianceInvestPercentageField.MaxValue = new DecimalValueWrapper(100);
			}
			// Two decimals with fixed digits means 5 is shown as 5.00, and negative entries are
			// refused.
			_nbxComplianceInvestPercentageField.DecimalDigits = new ShortValueWrapper(2);
			_nbxComplianceInvestPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
			_nbxComplianceInvestPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);

			// Same stamping as for the radio button, under the element name
			// "nbxComplianceInvestPercentageField".
			if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && ! object.ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentage, null))
			{
				if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentage.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentage);
					nodeIdentifier.Name = "nbxComplianceInvestPercentageField";
					Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestPercentage.NodeId = nodeIdentifier;
				}
			}
		}
	}

	#endregion ContractDetailViewController

}
