/*
 * Builds, lazily, the view elements for part of a contract-notice detail table: a span showing the
 * contract sub-type or an "N/A" span, chosen by whether the model grants access to the notice; a
 * validation cell; and a justification row that is visible only when a justification name exists.
 * Each Initialize method creates its element only while its field is still null and links it to a
 * parent held in another field. Container methods create a collection and call their child
 * initializers in order, adding each resulting field. A parent field must be set before its
 * child's initializer runs, or the child's ParentElement is null. Texts that are string-format
 * wrappers also get their argument values written into a data-sentencevalues attribute.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
  {
    /// <summary>
    /// Table that the justification row names as its parent; it is read here but never assigned.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsObjectOfTheContractP2GenTblDetail;

    /// <summary>
    /// Row 2 acts only as the parent of cell 3 in this code and must be set before that cell is
    /// built.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsObjectOfTheContractP2GenTblDetailTrRow2;

    /// <summary>
    /// Parent cell shared by the sub-type span and the N/A span; it must exist before either of
    /// them is initialized.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell2;

    /// <summary>
    /// Shown only when the model grants access to the notice; its visibility predicate is the
    /// negation of the one on _spnNA3Gen.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell2SpnSubTypeOfContract;

    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnNA3Gen;

    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell3;

    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowJustificationTypeOfContract;

    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowJustificationTypeOfContractTdCell1;

    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblJustificationTypeOfContractGen;

    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowJustificationTypeOfContractTdCell2;

    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _trRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract;

    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnJustificationTypeOfContractNA2Gen;

    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowJustificationTypeOfContractTdCell3;


    /// <summary>
    /// Creates the span that shows the sub-type name, sets its text, and registers the model node
    /// under the span's id.
    /// </summary>
    public virtual void InitializeObjectOfTheContractP2GenDetailRow2Cell2SubTypeOfContractElement()
    {
      // The null guard makes repeated calls no-ops, so the element and its attributes are built
      // once per controller instance.
      if (this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell2SpnSubTypeOfContract == null)
      {
        // ValueNode and IsVisible are lambdas, so they read the model when they are evaluated
        // rather than when the span is built.
        this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell2SpnSubTypeOfContract = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
        {
          Controller = this,
          Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow2_tdCell2_spnSubTypeOfContract",
					ValueNode = () => this.Model.CurrentNotice.Value.SubTypeOfContractName,
          IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => this.Model.HasAccessToContractNotice.Value.Value),
          ParentElement = this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell2
        };
        // Text is set only when the notice and its sub-type name both have values; a notice
        // without a sub-type gets null text.
        _fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell2SpnSubTypeOfContract.Text = (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.SubTypeOfContractName.HasValue ? this.Model.CurrentNotice.Value.SubTypeOfContractName : null);
        // Only string-format wrappers carry per-argument values, so for any other text this block
        // is skipped.
        if (_fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell2SpnSubTypeOfContract.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
          var __v = new System.Collections.Generic.List<object>();
          var __f = _fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell2SpnSubTypeOfContract.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
          // Each argument becomes an object with an empty "_" member and a Value. A missing value
          // becomes an empty string, so the list has exactly one entry per item in Values.
          foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> sentenceValue in __f.Values)
            __v.Add(new
            {
              _ = string.Empty,
              Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
            });
          // Stores the serialized list on the span so it is emitted as an HTML attribute alongside
          // the element.
          _fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell2SpnSubTypeOfContract.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__v);
        }
				// The node id is attached only when the notice exists, the name wrapper is
				// non-null and it is enabled. ReferenceEquals checks for null without going
				// through any == operator overload the wrapper type may define.
				if (this.Model.CurrentNotice.HasValue && !object.ReferenceEquals(this.Model.CurrentNotice.Value.SubTypeOfContractName, null) && this.Model.CurrentNotice.Value.SubTypeOfContractName.IsEnabled)
				{
					// The identifier's Name repeats the span's Id, which is how the model value
					// and the rendered element are matched by the same string.
					var __NodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.SubTypeOfContractName)
					{
						Name = "fdsObjectOfTheContractP2Gen_tblDetail_trRow2_tdCell2_spnSubTypeOfContract"
					};
					this.Model.CurrentNotice.Value.SubTypeOfContractName.NodeId = __NodeIdentifier;
				}
      }
    }

    /// <summary>
    /// Builds the placeholder span shown when the model denies access to the notice, in the same
    /// cell as the sub-type span.
    /// </summary>
    public virtual void InitializeNA3GenElement()
    {
      if (this._spnNA3Gen == null)
      {
			// One wrapper instance is shared by HelpText, Title and Text, so all three show the
			// same literal. The constructor also receives a resource key.
			StringValueWrapper helpText = new StringValueWrapper("N/A");
        this._spnNA3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnNA3Gen")
        {
          Controller = this,
          Id = "spnNA3Gen",
          IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => !this.Model.HasAccessToContractNotice.Value.Value),
          ParentElement = this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell2,
					HelpText = helpText,
					Title = helpText,
					Text = helpText
        };
        // The same sentence-values step as for the sub-type span; it runs only if Text is a
        // string-format wrapper.
        if (_spnNA3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
          var __v = new System.Collections.Generic.List<object>();
          var __f = _spnNA3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
          foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> sentenceValue in __f.Values)
            __v.Add(new
            {
              _ = string.Empty,
              Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
            });
          _spnNA3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__v);
        }
      }
    }

    /// <summary>
    /// Creates the third cell of row 2 with the Validation CSS class; no child elements are added
    /// to it here.
    /// </summary>
    public virtual void InitializeObjectOfTheContractP2GenDetailRow2Cell3Element()
    {
      if (this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell3 == null)
      {
        this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
        {
          Controller = this,
          Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow2_tdCell3",
          CssClass = "Validation",
          ParentElement = this._fdsObjectOfTheContractP2GenTblDetailTrRow2
        };
      }
    }

    /// <summary>
    /// Builds the justification row and its three cells. The row's visibility depends only on
    /// whether the notice's justification name has a value.
    /// </summary>
    public virtual void InitializeRowJustificationTypeOfContractElement()
    {
      if (this._trRowJustificationTypeOfContract == null)
      {
        this._trRowJustificationTypeOfContract = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
        {
          Controller = this,
          Id = "trRowJustificationTypeOfContract",
          IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => this.Model.CurrentNotice.Value.JustificationTypeOfContractName.HasValue),
          ParentElement = this._fdsObjectOfTheContractP2GenTblDetail
        };
        // The row field is already assigned at this point, which matters because each cell
        // initializer uses it as ParentElement.
        _trRowJustificationTypeOfContract.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        // Each initializer runs before the matching Add, because Add reads the field the
        // initializer assigns. Swapping the two would add null.
        InitializeRowJustificationTypeOfContractCell1Element();
        _trRowJustificationTypeOfContract.Cells.Add(_trRowJustificationTypeOfContractTdCell1);
        InitializeRowJustificationTypeOfContractCell2Element();
        _trRowJustificationTypeOfContract.Cells.Add(_trRowJustificationTypeOfContractTdCell2);
        InitializeRowJustificationTypeOfContractCell3Element();
        _trRowJustificationTypeOfContract.Cells.Add(_trRowJustificationTypeOfContractTdCell3);
      }
    }

    /// <summary>
    /// Creates the label cell and fills it with the justification label.
    /// </summary>
    public virtual void InitializeRowJustificationTypeOfContractCell1Element()
    {
      if (this._trRowJustificationTypeOfContractTdCell1 == null)
      {
        this._trRowJustificationTypeOfContractTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
        {
          Controller = this,
          Id = "trRowJustificationTypeOfContract_tdCell1",
          CssClass = "Label",
          ParentElement = this._trRowJustificationTypeOfContract
        };
        // The collection is created before the child is initialized, and the cell field is already
        // set, so the label can name this cell as its parent.
        _trRowJustificationTypeOfContractTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        InitializeJustificationTypeOfContractGenElement();
        _trRowJustificationTypeOfContractTdCell1.ChildElements.Add(_lblJustificationTypeOfContractGen);
      }
    }

    /// <summary>
    /// Builds the fixed-text label for the justification row, using the same literal-wrapper
    /// pattern as the N/A span.
    /// </summary>
    public virtual void InitializeJustificationTypeOfContractGenElement()
    {
      if (this._lblJustificationTypeOfContractGen == null)
      {
			// A single wrapper instance serves as help text, title and visible text.
			StringValueWrapper helpText = new StringValueWrapper("Justification type of contract:");
        this._lblJustificationTypeOfContractGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblJustificationTypeOfContractGen")
        {
          Controller = this,
          Id = "lblJustificationTypeOfContractGen",
          ParentElement = this._trRowJustificationTypeOfContractTdCell1,
					HelpText = helpText,
					Title = helpText,
					Text = helpText
        };
        // Sentence values are written only if the text is a string-format wrapper.
        if (_lblJustificationTypeOfContractGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
          var __v = new System.Collections.Generic.List<object>();
          var __f = _lblJustificationTypeOfContractGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
          foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> sentenceValue in __f.Values)
            __v.Add(new
            {
              _ = string.Empty,
              Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
            });
          _lblJustificationTypeOfContractGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__v);
        }
      }
    }

    /// <summary>
    /// Creates the field cell holding the justification value span followed by its N/A span.
    /// </summary>
    public virtual void InitializeRowJustificationTypeOfContractCell2Element()
    {
      if (this._trRowJustificationTypeOfContractTdCell2 == null)
      {
        this._trRowJustificationTypeOfContractTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
        {
          Controller = this,
          Id = "trRowJustificationTypeOfContract_tdCell2",
          CssClass = "Field",
          ParentElement = this._trRowJustificationTypeOfContract
        };
        // Add order sets collection order: the value span first, then the N/A span.
        _trRowJustificationTypeOfContractTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        InitializeRowJustificationTypeOfContractCell2JustificationTypeOfContractElement();
        _trRowJustificationTypeOfContractTdCell2.ChildElements.Add(_trRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract);
        // The N/A span is initialized and added after the value span, so both share this cell as
        // parent.
        InitializeJustificationTypeOfContractNA2GenElement();
        _trRowJustificationTypeOfContractTdCell2.ChildElements.Add(_spnJustificationTypeOfContractNA2Gen);
      } 
    }
  }
}
