/*
 * Builds part of the element tree for a contract notice view: the justification-type span with its
 * "N/A" alternative, the validation cell of that row, and the third detail row of the
 * object-of-the-contract table. That row holds a label cell, a cell with a fixed-width div around
 * the description span, and a third cell. Each Initialize method creates its element only while
 * its field is still null. It sets Controller, Id, ParentElement and any visibility delegate, then
 * runs its children's initializers and adds their fields to its Cells or ChildElements. A parent
 * assigns its own field before building children, because each child reads ParentElement from that
 * field when it is created.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Net.Mail;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Extensions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class of the MVC Controller
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated: BusinessLineControllerBase<ContractNoticeViewModel>
    {
	    /// <summary>
	    /// Lazily built elements of the third detail row; each stays null until its Initialize
	    /// method runs, and that method does nothing once the field is set.
	    /// </summary>
	    protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell1;
	    protected MVCViewLabel _lblDescriptionGen;
	    protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell2;
	    protected MVCViewDiv _divDescriptionDiv;
	    protected MVCViewSpan _divDescriptionDivSpnDescription;
	    protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell3;
	


		/// <summary>
		/// Shares its parent cell with the "N/A" span; this span's IsVisible is the access flag and
		/// the other's is its negation, so the two alternate.
		/// </summary>
		public virtual void InitializeRowJustificationTypeOfContractCell2JustificationTypeOfContractElement()
        {
			// it is defined as Model.HasAccessToContractNotice.Value :: SPECIFIED;
            if (_trRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract == null)
            {
				// ValueNode and IsVisible are delegates, so the model is read when they are
				// evaluated, not here.
				this._trRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "trRowJustificationTypeOfContract_tdCell2_spnJustificationTypeOfContract",
                    ValueNode = () =>  Model.CurrentNotice.Value.JustificationTypeOfContractName,
                    IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.HasAccessToContractNotice.Value.Value),
                    ParentElement = _trRowJustificationTypeOfContractTdCell2,
                };
                // Text gets the name wrapper only when both the notice and the name have values;
                // otherwise it is null and the span shows no text.
                _trRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.JustificationTypeOfContractName.HasValue ? Model.CurrentNotice.Value.JustificationTypeOfContractName : null;
                // Only a format wrapper needs this step: its argument values are copied into a
                // data-sentencevalues attribute.
                if ((_trRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract.Text ) is StringFormatValueWrapper)
                {
                    var attributeObject = new List<object>();
                    var stringFormatValueWrapperValue = (_trRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract.Text  as StringFormatValueWrapper);

                    // Each value becomes an entry with an empty key; a value without HasValue
                    // becomes an empty string. For example, values "A" and an empty one give
                    // [{key:"",value:"A"},{key:"",value:""}].
                    foreach (IValueWrapper<string> key in stringFormatValueWrapperValue.Values)
                    {
                        attributeObject.Add(new { key = string.Empty, value = key.HasValue ? key.Value : string.Empty });
                    }

                    _trRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeObject);
                }
                // This test checks the name for null rather than HasValue, and also requires
                // IsEnabled. It links the model value back to this element by a node id named
                // after the span's Id.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.JustificationTypeOfContractName != null && Model.CurrentNotice.Value.JustificationTypeOfContractName.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.JustificationTypeOfContractName);
                    nodeId.Name = "trRowJustificationTypeOfContract_tdCell2_spnJustificationTypeOfContract";
                    Model.CurrentNotice.Value.JustificationTypeOfContractName.NodeId = nodeId;
                }
            }
        }

		/// <summary>
		/// Shown only when the user lacks access to the notice; the resource key is passed to the
		/// span's constructor.
		/// </summary>
		public virtual void InitializeJustificationTypeOfContractNA2GenElement()
        {
			// it is defined as Model.HasAccessToContractNotice.Value :: NegativeIsVisible;
            if (_spnJustificationTypeOfContractNA2Gen == null)
            {
                // One wrapper serves as Text, HelpText and Title, so all three show the same
                // "N/A".
                IValueWrapper<string> helpText = new StringValueWrapper("N/A");
				this._spnJustificationTypeOfContractNA2Gen = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnJustificationTypeOfContractNA2Gen")
                {
                    Controller = this,
                    Id = "spnJustificationTypeOfContractNA2Gen",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>  !Model.HasAccessToContractNotice.Value.Value),
                    ParentElement = _trRowJustificationTypeOfContractTdCell2,
                    HelpText = helpText,
                    Title = helpText,
                };
                _spnJustificationTypeOfContractNA2Gen.Text = helpText;
                if ((_spnJustificationTypeOfContractNA2Gen.Text ) is StringFormatValueWrapper)
                {
                    var attributeObject = new List<object>();
                    var stringFormatValueWrapperValue = (_spnJustificationTypeOfContractNA2Gen.Text  as StringFormatValueWrapper);

                    foreach (IValueWrapper<string> key in stringFormatValueWrapperValue.Values)
                    {
                        attributeObject.Add(new { key = string.Empty, value = key.HasValue ? key.Value : string.Empty });
                    }

                    _spnJustificationTypeOfContractNA2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeObject);
                }
            }
        }

		/// <summary>
		/// Validation cell of the justification row; it has no children and no visibility rule, so
		/// it is always rendered with its parent row.
		/// </summary>
		public virtual void InitializeRowJustificationTypeOfContractCell3Element()
        {
            if (_trRowJustificationTypeOfContractTdCell3 == null)
            {
				this._trRowJustificationTypeOfContractTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowJustificationTypeOfContract_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowJustificationTypeOfContract,
                };
            }
        }

		/// <summary>
		/// Builds the third detail row; it is shown only when the current notice's Description has
		/// a value, checked when IsVisible is evaluated.
		/// </summary>
		public virtual void InitializeObjectOfTheContractP2GenDetailRow3Element()
        {
			// it is defined as paramater.HasValue :: TreeModelHasValue;
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow3 == null)
            {
				this._fdsObjectOfTheContractP2GenTblDetailTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow3",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.CurrentNotice.Value.Description.HasValue),
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetail,
                };
                // The collection must exist before the cells are added below; the order of the Add
                // calls gives the column order label, field, third cell.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow3.Cells = new MVCViewTableCellCollection();

                // Add reads the field, so the initializer must run first to fill it; if the field
                // was already set, the initializer leaves it as it is.
                InitializeObjectOfTheContractP2GenDetailRow3Cell1Element();
                this._fdsObjectOfTheContractP2GenTblDetailTrRow3.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell1);

                InitializeObjectOfTheContractP2GenDetailRow3Cell2Element();
                this._fdsObjectOfTheContractP2GenTblDetailTrRow3.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell2);

                InitializeObjectOfTheContractP2GenDetailRow3Cell3Element();
                this._fdsObjectOfTheContractP2GenTblDetailTrRow3.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell3);
            }
        }

		/// <summary>
		/// Label cell of the row; it holds only the "Description:" label.
		/// </summary>
		public virtual void InitializeObjectOfTheContractP2GenDetailRow3Cell1Element()
        {
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell1 == null)
            {
				this._fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow3,
                };
                // ChildElements is created before the label initializer runs, and the label is
                // added after it so that the field is no longer null.
                _fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeDescriptionGenElement();
                _fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell1.ChildElements.Add(_lblDescriptionGen);
            }
        }
		/// <summary>
		/// The label's text, help text and title all come from one "Description:" wrapper, with a
		/// resource key passed to the constructor.
		/// </summary>
		public virtual void InitializeDescriptionGenElement()
        {
            if (_lblDescriptionGen == null)
            {
                IValueWrapper<string> helpText = new StringValueWrapper("Description:");
				this._lblDescriptionGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblDescriptionGen")
                {
                    Controller = this,
                    Id = "lblDescriptionGen",
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell1,
                    HelpText = helpText,
                    Title = helpText,
                };
                _lblDescriptionGen.Text = helpText;
                if ((_lblDescriptionGen.Text ) is StringFormatValueWrapper)
                {
                    var attributeObject = new List<object>();
                    var stringFormatValueWrapperValue = (_lblDescriptionGen.Text  as StringFormatValueWrapper);

                    foreach (IValueWrapper<string> key in stringFormatValueWrapperValue.Values)
                    {
                        attributeObject.Add(new { key = string.Empty, value = key.HasValue ? key.Value : string.Empty });
                    }

                    _lblDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeObject);
                }
            }
        }

		/// <summary>
		/// Field cell of the row; it wraps the description in a div instead of placing the span in
		/// the cell directly.
		/// </summary>
		public virtual void InitializeObjectOfTheContractP2GenDetailRow3Cell2Element()
        {
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell2 == null)
            {
				this._fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow3,
                };
                // The div field is filled by its initializer before it is added here; the order of
                // these calls matters in the same way as in the row.
                _fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeDescriptionDivElement();
                _fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell2.ChildElements.Add(_divDescriptionDiv);
            }
        }

		/// <summary>
		/// The div's ParentElement is the field cell, so the cell initializer must have assigned
		/// its field before calling this method.
		/// </summary>
		public virtual void InitializeDescriptionDivElement()
        {
            if (_divDescriptionDiv == null)
            {
				this._divDescriptionDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDescriptionDiv",
                    ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow3TdCell2,
                };
                // A fixed 600px width with word-wrap makes long description text break inside the
                // div instead of widening the table.
                _divDescriptionDiv.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width: 600px; word-wrap: break-word;");
                _divDescriptionDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The description span is built only after the div exists, so its parent is set,
                // and then it is added as the div's only child.
                InitializeDescriptionDivDescriptionElement();
                _divDescriptionDiv.ChildElements.Add(_divDescriptionDivSpnDescription);
            }
        }
    }
}
