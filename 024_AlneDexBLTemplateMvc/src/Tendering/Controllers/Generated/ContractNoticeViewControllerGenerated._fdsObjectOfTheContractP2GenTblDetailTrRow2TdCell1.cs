/*
 * Builds part of a contract notice view as a tree of view elements: a row of table cells, spans
 * and a label. Each Initialize method creates its element only when its backing field is still
 * null, so calling one again does nothing. A container method stores its own element in its field
 * first and then calls its child initializers, because each child copies its ParentElement from
 * that field when it is created. Visibility and values are delegates that read Model when invoked,
 * while Text is copied from Model at creation time.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {
        /// <summary>
        /// Holds the first cell of detail row 2. It stays null until
        /// InitializeObjectOfTheContractP2GenDetailRow2Cell1Element runs, and that null check
        /// decides whether the cell gets built.
        /// </summary>
        protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell1;
        /// <summary>
        /// Holds the "Subtype of Contract:" label inside row 2, cell 1. A non-null value means
        /// InitializeSubtypeOfContractGenElement has already run.
        /// </summary>
        protected MVCViewLabel _lblSubtypeOfContractGen;
		/// <summary>
		/// Builds the span for the type-of-contract name in row 1, cell 2. ParentElement is read
		/// from the cell field at this moment, so the cell should be initialized first or the
		/// parent is null.
		/// </summary>
		public virtual void InitializeObjectOfTheContractP2GenDetailRow1Cell2TypeOfContractElement()
        {
            if (this._fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell2SpnTypeOfContract == null)
            {
                var element = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = @"fdsObjectOfTheContractP2Gen_tblDetail_trRow1_tdCell2_spnTypeOfContract",
                    ValueNode = () => { return Model.CurrentNotice.Value.TypeOfContractName; },
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.HasAccessToContractNotice.Value.Value; }),
                    ParentElement = this._fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell2
                };

                this._fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell2SpnTypeOfContract = element;

                // Text copies the name wrapper only when both the notice and its name have values;
                // otherwise Text is null.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell2SpnTypeOfContract.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.TypeOfContractName.HasValue ? Model.CurrentNotice.Value.TypeOfContractName : null;
                // For a format wrapper, each value becomes a name/value pair with an empty name,
                // and a value that is missing becomes an empty string. For example, values X and a
                // missing one give [{name:"",value:X},{name:"",value:""}] in data-sentencevalues.
                if (_fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell2SpnTypeOfContract.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentence = _fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell2SpnTypeOfContract.Text as StringFormatValueWrapper;
                    foreach (var vw in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = string.Empty,
                            value = vw.HasValue ? vw.Value : string.Empty
                        });
                    }
                    _fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell2SpnTypeOfContract.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Binds the model node to this span only when the node exists and is enabled. The
                // node's identifier name matches the span's Id.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.TypeOfContractName != null && Model.CurrentNotice.Value.TypeOfContractName.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.TypeOfContractName);
                    nodeId.Name = @"fdsObjectOfTheContractP2Gen_tblDetail_trRow1_tdCell2_spnTypeOfContract";
                    Model.CurrentNotice.Value.TypeOfContractName.NodeId = nodeId;
                }
            }
		}

        /// <summary>
        /// Builds the "N/A" placeholder span in the same cell as the type-of-contract span. It is
        /// visible only when there is no access to the notice.
        /// </summary>
        public virtual void InitializeNA2GenElement()
        {
            if (this._spnNA2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper spnNA2GenTextWrapper = new StringValueWrapper(@"N/A");

                var element = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnNA2Gen")
                {
                    Controller = this,
                    Id = @"spnNA2Gen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.HasAccessToContractNotice.Value.Value; }),
                    ParentElement = this._fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell2,
                    HelpText = spnNA2GenTextWrapper,
                    Title = spnNA2GenTextWrapper,
                    Text = spnNA2GenTextWrapper

                };

                this._spnNA2Gen = element;
                // Same sentence-value serialization as for the type-of-contract span. Here it runs
                // against the StringValueWrapper assigned just above.
                if (_spnNA2Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentence = _spnNA2Gen.Text as StringFormatValueWrapper;
                    foreach (var vw in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = string.Empty,
                            value = vw.HasValue ? vw.Value : string.Empty
                        });
                    }
                    _spnNA2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
		}

        /// <summary>
        /// Builds the third cell of row 1 with the "Validation" CSS class. This method adds no
        /// children to it.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow1Cell3Element()
        {
            if (this._fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell3 == null)
            {
                var element = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsObjectOfTheContractP2Gen_tblDetail_trRow1_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = this._fdsObjectOfTheContractP2GenTblDetailTrRow1
                };
                this._fdsObjectOfTheContractP2GenTblDetailTrRow1TdCell3 = element;
            }
		}

        /// <summary>
        /// Builds detail row 2 and its three cells in column order.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow2Element()
        {
            if (this._fdsObjectOfTheContractP2GenTblDetailTrRow2 == null)
            {
                var element = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"fdsObjectOfTheContractP2Gen_tblDetail_trRow2",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentNotice.Value.SubTypeOfContractName.HasValue; }),
                    ParentElement = this._fdsObjectOfTheContractP2GenTblDetail
                };
                // The row is stored before its cells are initialized so that each cell's
                // ParentElement resolves to this row.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow2 = element;
                // A fresh collection is created, so the order of the Add calls below sets the cell
                // order 1, 2, 3.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow2.Cells = new MVCViewTableCellCollection();
                // Each cell initializer is guarded, so if the cell already exists no new cell is
                // made, but the existing field is still added to the collection.
                this.InitializeObjectOfTheContractP2GenDetailRow2Cell1Element();
                this._fdsObjectOfTheContractP2GenTblDetailTrRow2.Cells.Add(this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell1);
                this.InitializeObjectOfTheContractP2GenDetailRow2Cell2Element();
                this._fdsObjectOfTheContractP2GenTblDetailTrRow2.Cells.Add(this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell2);
                this.InitializeObjectOfTheContractP2GenDetailRow2Cell3Element();
                this._fdsObjectOfTheContractP2GenTblDetailTrRow2.Cells.Add(this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell3);
            }
		}

        /// <summary>
        /// Builds the label cell of row 2 and places the subtype label inside it.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow2Cell1Element()
        {
            if (this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell1 == null)
            {
                var element = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsObjectOfTheContractP2Gen_tblDetail_trRow2_tdCell1",
                    CssClass = @"Label",
                    ParentElement = this._fdsObjectOfTheContractP2GenTblDetailTrRow2
                };

                // Stored before InitializeSubtypeOfContractGenElement runs, because the label
                // takes this field as its parent.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell1 = element;
                this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSubtypeOfContractGenElement();
                this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell1.ChildElements.Add(this._lblSubtypeOfContractGen);
            }
        }

        /// <summary>
        /// Builds the "Subtype of Contract:" label. Its parent comes from the row 2, cell 1 field,
        /// which must already be set.
        /// </summary>
        public virtual void InitializeSubtypeOfContractGenElement()
        {
            if (_lblSubtypeOfContractGen == null)
            {
                // The literal is shared as help text, title and display text. The resource-like
                // key is passed separately to the constructor.
                StringValueWrapper _lblSubtypeOfContractGenTextWrapper = new StringValueWrapper(@"Subtype of Contract:");

                var element = new MVCViewLabel(@"BusinessLine.Tendering.ContractNoticeView.lblSubtypeOfContractGen")
                {
                    Controller = this,
                    Id = @"lblSubtypeOfContractGen",
                    ParentElement = this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell1,
                    HelpText = _lblSubtypeOfContractGenTextWrapper,
                    Title = _lblSubtypeOfContractGenTextWrapper,
                    Text = _lblSubtypeOfContractGenTextWrapper
                };

                this._lblSubtypeOfContractGen = element;
                // Repeats the sentence-value serialization used for the spans. It only adds the
                // attribute when Text is a format wrapper.
                if (_lblSubtypeOfContractGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentence = _lblSubtypeOfContractGen.Text as StringFormatValueWrapper;
                    foreach (var vw in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = string.Empty,
                            value = vw.HasValue ? vw.Value : string.Empty
                        });
                    }
                    _lblSubtypeOfContractGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
		}

        /// <summary>
        /// Builds the field cell of row 2, holding the subtype-of-contract span and the NA3
        /// placeholder.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow2Cell2Element()
        {
            if (this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell2 == null)
            {
                var element = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsObjectOfTheContractP2Gen_tblDetail_trRow2_tdCell2",
                    CssClass = @"Field",
                    ParentElement = this._fdsObjectOfTheContractP2GenTblDetailTrRow2
                };

                // Assigned before the child initializers so both spans take this cell as their
                // parent.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell2 = element;
                this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added in call order: the subtype span first, then the NA3 span.
                this.InitializeObjectOfTheContractP2GenDetailRow2Cell2SubTypeOfContractElement();
                this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell2.ChildElements.Add(this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell2SpnSubTypeOfContract);
                this.InitializeNA3GenElement();
                this._fdsObjectOfTheContractP2GenTblDetailTrRow2TdCell2.ChildElements.Add(this._spnNA3Gen);
            }
        }
    }
}
