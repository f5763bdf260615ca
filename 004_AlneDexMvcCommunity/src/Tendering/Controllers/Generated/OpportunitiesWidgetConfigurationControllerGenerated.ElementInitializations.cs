/*
 * Builds, on first use, part of a tree of view elements for the opportunities widget configuration
 * form. It builds a validation cell holding a red asterisk span, and a table whose rows each hold
 * an empty spacer cell, a checkbox value cell and a text label cell. Each initializer creates its
 * element only while its backing field is null, links it to this controller and to its parent
 * field, then runs the child initializers and adds the children in order. Because a child copies
 * its parent field when it is built, a parent's initializer must run before its children's;
 * otherwise the child keeps a null parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
// Custom Usings
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tendering;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel>
  {
    #region Element Initializations

	 /// <summary>
	 /// Creates the validation cell under the row held in _trrowTextInfo1 and puts the asterisk
	 /// span in it as its only child.
	 /// </summary>
	 public virtual void InitializeValidationCellInformationElement()
 	{
		// The null check makes repeated calls do nothing, so the cell and its child list are built
		// once per controller instance.
		if (_tdValidationCellInformation == null)
 		{
			_tdValidationCellInformation = new MVCViewTableCell(null)
 			{
 				Controller = this
 				, Id = "tdValidationCellInformation"
 				, CssClass = "Validation"
 				, ParentElement = _trrowTextInfo1
 			};

			// The child list is created before the child initializer runs, so the Add below always
			// has a list to add to.
			_tdValidationCellInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 

            // The span is created here, after the cell field is set, so the span's ParentElement
            // refers to this cell and not to null.
            InitializeSpanValidationCellInformationElement(); 
			_tdValidationCellInformation.ChildElements.Add(_spnSpanValidationCellInformation);

		} 
 	}

	 /// <summary>
	 /// Creates the "*" span whose text, title and help text all share one wrapper, and adds an
	 /// extra style attribute of color:red to it through the MVCViewElement base.
	 /// </summary>
	 public virtual void InitializeSpanValidationCellInformationElement()
 	{
		if (_spnSpanValidationCellInformation == null)
 		{
		  // The same wrapper instance is given to HelpText, Title and Text, so all three show the
		  // same string.
		  StringValueWrapper spnSpanValidationCellInformation_textWVL = new StringValueWrapper("*");
			_spnSpanValidationCellInformation = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnSpanValidationCellInformation")
 			{
 				Controller = this
 				, Id = "spnSpanValidationCellInformation"
 				, ParentElement = _tdValidationCellInformation
 				, HelpText = spnSpanValidationCellInformation_textWVL
 				, Title = spnSpanValidationCellInformation_textWVL
 				, Text = spnSpanValidationCellInformation_textWVL
 			};

                     // This branch runs only when the span's text is a format wrapper; it copies
                     // the format values into the element so they can be read from the page.
                     if (this._spnSpanValidationCellInformation.Text is StringFormatValueWrapper)
                     {
                         List<Object> list = new List<object>();
                         var stringFormatKeyValues = this._spnSpanValidationCellInformation.Text as StringFormatValueWrapper;
                         foreach (var value in stringFormatKeyValues.Values)
                         {
                             // Each value becomes a pair with an empty key; a value without
                             // HasValue is stored as an empty string, so for example two values,
                             // one set to "x" and one unset, give
                             // [{key:"",value:"x"},{key:"",value:""}].
                             list.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                         }
                         // The list is serialized with the HTML-attribute helper and stored in
                         // data-sentencevalues on the span.
                         this._spnSpanValidationCellInformation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
                     }
                ((MVCViewElement)(object)this._spnSpanValidationCellInformation).AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("color:red");
		} 
 	}

	 /// <summary>
	 /// Creates the table under the fieldset held in _fdsfsInformationContext and fills it with
	 /// eight option rows followed by one more row element.
	 /// </summary>
	 public virtual void InitializetblIC2Element()
 	{
		if (_tbltblIC2 == null)
 		{
			// The table field is assigned before any row initializer runs, so each row built below
			// picks up this table as its ParentElement.
			_tbltblIC2 = new MVCViewTable(null)
 			{
 				Controller = this
 				, Id = "tbltblIC2"
 				, ParentElement = _fdsfsInformationContext
 			};

			_tbltblIC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 

            // Each pair of lines builds one row and appends it, so the order of these pairs is the
            // order of the rows in the table's child list.
            InitializerowBuyerNameElement(); 
			_tbltblIC2.ChildElements.Add(_trrowBuyerName);

            InitializerowBuyerCompanyLogoElement(); 
			_tbltblIC2.ChildElements.Add(_trrowBuyerCompanyLogo);

            InitializerowContractLocationElement(); 
			_tbltblIC2.ChildElements.Add(_trrowContractLocation);

            InitializerowContractLocationCountryFlagElement(); 
			_tbltblIC2.ChildElements.Add(_trrowContractLocationCountryFlag);

            InitializerowRequestNameElement(); 
			_tbltblIC2.ChildElements.Add(_trrowRequestName);

            InitializerowRequestPublishDateElement(); 
			_tbltblIC2.ChildElements.Add(_trrowRequestPublishDate);

            InitializerowReplySubmissionDeadlineDateElement(); 
			_tbltblIC2.ChildElements.Add(_trrowReplySubmissionDeadlineDate);

            InitializerowRequestDescriptionElement(); 
			_tbltblIC2.ChildElements.Add(_trrowRequestDescription);

            // The last child is the element built by InitializetblIC2Row2Element and stored in
            // _tbltblIC2TrRow2; its content is not built in this document.
            InitializetblIC2Row2Element(); 
			_tbltblIC2.ChildElements.Add(_tbltblIC2TrRow2);

		} 
 	}

	 /// <summary>
	 /// Builds the buyer-name row with three cells in this order: empty spacer, checkbox value,
	 /// label.
	 /// </summary>
	 public virtual void InitializerowBuyerNameElement()
 	{
		if (_trrowBuyerName == null)
 		{
			_trrowBuyerName = new MVCViewTableRow(null)
 			{
 				Controller = this
 				, Id = "trrowBuyerName"
 				, ParentElement = _tbltblIC2
 			};

			// Rows keep their cells in a dedicated cell collection instead of the generic child
			// list that tables and cells use.
			_trrowBuyerName.Cells = new MVCViewTableCellCollection();


 
            InitializecellEmptyBuyerNameElement(); 
			_trrowBuyerName.Cells.Add(_tdcellEmptyBuyerName);

            InitializecellBuyerNameValueElement(); 
			_trrowBuyerName.Cells.Add(_tdcellBuyerNameValue);

            InitializecellBuyerNameLabelElement(); 
			_trrowBuyerName.Cells.Add(_tdcellBuyerNameLabel);
		} 
 	}

	 /// <summary>
	 /// Creates a spacer cell with a column span of one and no children.
	 /// </summary>
	 public virtual void InitializecellEmptyBuyerNameElement()
 	{
		if (_tdcellEmptyBuyerName == null)
 		{
			_tdcellEmptyBuyerName = new MVCViewTableCell(null)
 			{
 				Controller = this
 				, Id = "tdcellEmptyBuyerName"
 				, ParentElement = _trrowBuyerName
 				, ColumnSpan = new IntValueWrapper(1)
 			};
			// The column span is set both in the initializer and again here, and both times to
			// one.
			_tdcellEmptyBuyerName.ColumnSpan = new IntValueWrapper(1);
 		} 
 	}

	 public virtual void InitializecellBuyerNameValueElement()
 	{
		if (_tdcellBuyerNameValue == null)
 		{
			_tdcellBuyerNameValue = new MVCViewTableCell(null)
 			{
 				Controller = this
 				, Id = "tdcellBuyerNameValue"
 				, ParentElement = _trrowBuyerName
 			};

			_tdcellBuyerNameValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 

            InitializechkBuyerNameValueElement(); 
			_tdcellBuyerNameValue.ChildElements.Add(_chkchkBuyerNameValue);

		} 
 	}

	 /// <summary>
	 /// Creates the checkbox bound to the buyer-name option of the model's widget configuration.
	 /// </summary>
	 public virtual void InitializechkBuyerNameValueElement()
 	{
		if (_chkchkBuyerNameValue == null)
 		{
		  // An empty wrapper is shared by the title and help text; the checkbox is given no Text.
		  StringValueWrapper chkBuyerNameValue_textWVL = new StringValueWrapper("");
			// ValueNode is a delegate, so the model value is read each time it is called, but
			// IsEnabled is computed once here: it is true only when the current perspective is
			// Create or Edit, so in any other perspective the checkbox stays disabled even if the
			// perspective changes later.
			_chkchkBuyerNameValue = new MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkBuyerNameValue")
 			{
 				Controller = this
 				, Id = "chkchkBuyerNameValue"
 				, Name = "chkchkBuyerNameValue"
 				, ValueNode = delegate() { return Model.OpportunityWidgetConfig.Value.HasBuyerName; }
 				, IsEnabled = object.Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || object.Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit)
 				, ParentElement = _tdcellBuyerNameValue
 				, HelpText = chkBuyerNameValue_textWVL
 				, Title = chkBuyerNameValue_textWVL
 			};
			// A node identifier is attached only when the configuration has a value, its
			// buyer-name node is not null and that node is enabled; otherwise the node keeps
			// whatever NodeId it already had.
			if 
			(
				(Model.OpportunityWidgetConfig.HasValue) 
				&& 
				(Model.OpportunityWidgetConfig.Value.HasBuyerName != null) 
				&& 
				(Model.OpportunityWidgetConfig.Value.HasBuyerName).IsEnabled
			)
 			{
				// The identifier wraps the model node and takes the checkbox's name, which ties
				// the model node to the input named chkchkBuyerNameValue.
				MVCViewElementNodeIdentifier _chkchkBuyerNameValue_nodeId = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.HasBuyerName);
				_chkchkBuyerNameValue_nodeId.Name = "chkchkBuyerNameValue";
				(Model.OpportunityWidgetConfig.Value.HasBuyerName).NodeId = _chkchkBuyerNameValue_nodeId;
			}
		} 
 	}

	 public virtual void InitializecellBuyerNameLabelElement()
 	{
		if (_tdcellBuyerNameLabel == null)
 		{
			_tdcellBuyerNameLabel = new MVCViewTableCell(null)
 			{
 				Controller = this
 				, Id = "tdcellBuyerNameLabel"
 				, ParentElement = _trrowBuyerName
 			};

			_tdcellBuyerNameLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 

            InitializespnBuyerNameLabelElement(); 
			_tdcellBuyerNameLabel.ChildElements.Add(_spnspnBuyerNameLabel);

		} 
 	}

	 /// <summary>
	 /// Creates the label span with the fixed text "Buyer Name", which it also uses as title and
	 /// help text; unlike the asterisk span it gets no extra style.
	 /// </summary>
	 public virtual void InitializespnBuyerNameLabelElement()
 	{
		if (_spnspnBuyerNameLabel == null)
 		{
		  StringValueWrapper spnBuyerNameLabel_textWVL = new StringValueWrapper("Buyer Name");
			_spnspnBuyerNameLabel = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnBuyerNameLabel")
 			{
 				Controller = this
 				, Id = "spnspnBuyerNameLabel"
 				, ParentElement = _tdcellBuyerNameLabel
 				, HelpText = spnBuyerNameLabel_textWVL
 				, Title = spnBuyerNameLabel_textWVL
 				, Text = spnBuyerNameLabel_textWVL
 			};

                     if (this._spnspnBuyerNameLabel.Text is StringFormatValueWrapper)
                     {
                         List<Object> list = new List<object>();
                         var stringFormatKeyValues = this._spnspnBuyerNameLabel.Text as StringFormatValueWrapper;
                         foreach (var value in stringFormatKeyValues.Values)
                         {
                             list.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                         }
                         this._spnspnBuyerNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
                     }
		} 
 	}

	 /// <summary>
	 /// Builds the company-logo row in the same three-cell layout as the buyer-name row.
	 /// </summary>
	 public virtual void InitializerowBuyerCompanyLogoElement()
 	{
		if (_trrowBuyerCompanyLogo == null)
 		{
			_trrowBuyerCompanyLogo = new MVCViewTableRow(null)
 			{
 				Controller = this
 				, Id = "trrowBuyerCompanyLogo"
 				, ParentElement = _tbltblIC2
 			};

			_trrowBuyerCompanyLogo.Cells = new MVCViewTableCellCollection();


 
            InitializecellEmptyCompanyLogoElement(); 
			_trrowBuyerCompanyLogo.Cells.Add(_tdcellEmptyCompanyLogo);

            InitializecellBuyerCompanyLogoValueElement(); 
			_trrowBuyerCompanyLogo.Cells.Add(_tdcellBuyerCompanyLogoValue);

            InitializecellBuyerCompanyLogoLabelElement(); 
			_trrowBuyerCompanyLogo.Cells.Add(_tdcellBuyerCompanyLogoLabel);
		} 
 	}

	 /// <summary>
	 /// Creates the company-logo spacer cell, with a column span of one set twice, as in the
	 /// buyer-name row.
	 /// </summary>
	 public virtual void InitializecellEmptyCompanyLogoElement()
 	{
		if (_tdcellEmptyCompanyLogo == null)
 		{
			_tdcellEmptyCompanyLogo = new MVCViewTableCell(null)
 			{
 				Controller = this
 				, Id = "tdcellEmptyCompanyLogo"
 				, ParentElement = _trrowBuyerCompanyLogo
 				, ColumnSpan = new IntValueWrapper(1)
 			};
			_tdcellEmptyCompanyLogo.ColumnSpan = new IntValueWrapper(1);
 		} 
 	}

	 /// <summary>
	 /// Creates the company-logo value cell; its checkbox comes from
	 /// InitializechkBuyerCompanyLogoValueElement.
	 /// </summary>
	 public virtual void InitializecellBuyerCompanyLogoValueElement()
 	{
		if (_tdcellBuyerCompanyLogoValue == null)
 		{
			_tdcellBuyerCompanyLogoValue = new MVCViewTableCell(null)
 			{
 				Controller = this
 				, Id = "tdcellBuyerCompanyLogoValue"
 				, ParentElement = _trrowBuyerCompanyLogo
 			};

			_tdcellBuyerCompanyLogoValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 

            // The checkbox is appended after the cell's child list is created, matching the
            // buyer-name value cell.
            InitializechkBuyerCompanyLogoValueElement(); 
			_tdcellBuyerCompanyLogoValue.ChildElements.Add(_chkchkBuyerCompanyLogoValue);

		} 
 	}

    #endregion 
  }
}
