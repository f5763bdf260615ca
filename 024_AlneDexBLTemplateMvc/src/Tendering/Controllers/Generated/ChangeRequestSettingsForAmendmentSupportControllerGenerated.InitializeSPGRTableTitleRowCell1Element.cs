/*
 * Builds, on first need, the view elements for two rows of a table: a title row cell holding a
 * caption label, and a content row whose single cell holds a grid and an actions container. Each
 * method creates its element only while its backing field is null, links it to this controller and
 * its parent element, stores it in the field, fills its children by calling the next method down,
 * and registers it under a name with AddViewElementInstance. The field is stored before the
 * children are built, so a child created in the same pass finds its parent already set. Repeat
 * calls find the field filled and do nothing.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated:ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        public virtual void InitializeSPGRTableTitleRowCell1Element()
        {
            // if the element is not declared in the markup we will need to initialize it.
            if (this._trSPGRTableTitleRowTdCell1 == null)
            {
                MVCViewTableCell _trSPGRTableTitleRowTdCell1SPGRTableTitleRowCellElement = new MVCViewTableCell(null);
                _trSPGRTableTitleRowTdCell1SPGRTableTitleRowCellElement.Controller = this;
                _trSPGRTableTitleRowTdCell1SPGRTableTitleRowCellElement.Id = "trSPGRTableTitleRow_tdCell1";
                _trSPGRTableTitleRowTdCell1SPGRTableTitleRowCellElement.CssClass = "Label";
                // The row field is read at this moment, so the parent link depends on the row
                // already having been created.
                _trSPGRTableTitleRowTdCell1SPGRTableTitleRowCellElement.ParentElement = this._trSPGRTableTitleRow;
                _trSPGRTableTitleRowTdCell1SPGRTableTitleRowCellElement.ColumnSpan = new IntValueWrapper(3);

                // The field is assigned before the label is built, because the label method reads
                // it as the label's parent.
                this._trSPGRTableTitleRowTdCell1 = _trSPGRTableTitleRowTdCell1SPGRTableTitleRowCellElement;
				                _trSPGRTableTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// If the label already exists, this call does nothing and the existing instance is
				// added as the cell's child.
				this.InitializeSPGRTableTitleLabelElement();
	            _trSPGRTableTitleRowTdCell1.ChildElements.Add(_lblSPGRTableTitleLabel); 

                _trSPGRTableTitleRowTdCell1.ColumnSpan = new IntValueWrapper(3);

                this.AddViewElementInstance("SPGRTableTitleRowCell1", _trSPGRTableTitleRowTdCell1);
            }
        }

        public virtual void InitializeSPGRTableTitleLabelElement()
        {
            // if the element is not declared in the markup we will need to initialize it.
            if (this._lblSPGRTableTitleLabel == null)
            {
                // A single wrapper instance serves as help text, tooltip and visible text, so all
                // three show the same string.
                StringValueWrapper _lblSPGRTableTitleLabeltitleTextValueProvider = new StringValueWrapper("General System of Royalties CDP (Remember that it is necessary to add at least one CDP if applicable)");
                MVCViewLabel _lblSPGRTableTitleLabelSPGRTableTitleLabelElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblSPGRTableTitleLabel");
                _lblSPGRTableTitleLabelSPGRTableTitleLabelElement.Controller = this;
                _lblSPGRTableTitleLabelSPGRTableTitleLabelElement.Id = "lblSPGRTableTitleLabel";
                _lblSPGRTableTitleLabelSPGRTableTitleLabelElement.ParentElement = this._trSPGRTableTitleRowTdCell1;
                _lblSPGRTableTitleLabelSPGRTableTitleLabelElement.HelpText = _lblSPGRTableTitleLabeltitleTextValueProvider;
                _lblSPGRTableTitleLabelSPGRTableTitleLabelElement.Title = _lblSPGRTableTitleLabeltitleTextValueProvider;
                _lblSPGRTableTitleLabelSPGRTableTitleLabelElement.Text = _lblSPGRTableTitleLabeltitleTextValueProvider;
                this._lblSPGRTableTitleLabel = _lblSPGRTableTitleLabelSPGRTableTitleLabelElement;

                // Only a format wrapper carries separate values. Each value becomes an entry with
                // an empty id, and a value without content becomes an empty string. For example,
                // values "A" and an empty one give [{id:"",text:"A"},{id:"",text:""}], serialized
                // into the data-sentencevalues attribute.
                if (_lblSPGRTableTitleLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceVals = new List<object>();
                    var txtWrap = (_lblSPGRTableTitleLabel.Text as StringFormatValueWrapper);
                    foreach (var _str in txtWrap.Values)
                    {
                        sentenceVals.Add(new { id = string.Empty, text = _str.HasValue ? _str.Value : string.Empty });
                    }

                    _lblSPGRTableTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceVals);
                    
                }

                // The inline float:left style goes into AddAttributes keyed by a string wrapper,
                // not into the Attributes dictionary used above.
                _lblSPGRTableTitleLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");


                this.AddViewElementInstance("SPGRTableTitleLabel", _lblSPGRTableTitleLabel);
            }
        }

        public virtual void InitializeSPGRTableRowElement()
        {
            // if the element is not declared in the markup we will need to initialize it.
            if (this._trSPGRTableRow == null)
            {
                MVCViewTableRow _trSPGRTableRowSPGRTableRowElement = new MVCViewTableRow(null);
                _trSPGRTableRowSPGRTableRowElement.Controller = this;
                _trSPGRTableRowSPGRTableRowElement.Id = "trSPGRTableRow";
                // Visibility is a delegate, so it reads the amendment's integration items each
                // time it is evaluated. The row therefore follows the model's current state rather
                // than its state at construction time.
                _trSPGRTableRowSPGRTableRowElement.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAmendment.Value.SPGRIntegration.Value.Items.IsVisible);
                _trSPGRTableRowSPGRTableRowElement.ParentElement = this._fdsBudgetSettingsAmendmentTblBugetSettingsTable;
                this._trSPGRTableRow = _trSPGRTableRowSPGRTableRowElement;

                // The cell collection must exist before the child cell is added to it.
                _trSPGRTableRow.Cells = new MVCViewTableCellCollection();
            
				// The cell method reads the row field as its parent, which is why the row is
				// stored first.
				this.InitializeSPGRTableRowCell1Element();
	            _trSPGRTableRow.Cells.Add(_trSPGRTableRowTdCell1); 
                this.AddViewElementInstance("SPGRTableRow", _trSPGRTableRow);
            }
        }

        public virtual void InitializeSPGRTableRowCell1Element()
        {
            // if the element is not declared in the markup we will need to initialize it.
            if (this._trSPGRTableRowTdCell1 == null)
            {
                MVCViewTableCell _trSPGRTableRowTdCell1SPGRTableRowCellElement = new MVCViewTableCell(null);
                _trSPGRTableRowTdCell1SPGRTableRowCellElement.Controller = this;
                _trSPGRTableRowTdCell1SPGRTableRowCellElement.Id = "trSPGRTableRow_tdCell1";
                _trSPGRTableRowTdCell1SPGRTableRowCellElement.CssClass = "Label";
                _trSPGRTableRowTdCell1SPGRTableRowCellElement.ParentElement = this._trSPGRTableRow;
                _trSPGRTableRowTdCell1SPGRTableRowCellElement.ColumnSpan = new IntValueWrapper(3);

                this._trSPGRTableRowTdCell1 = _trSPGRTableRowTdCell1SPGRTableRowCellElement;
				                _trSPGRTableRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The grid is added before the actions container, so it comes first in the cell's
				// child collection.
				this.InitializeSPGRCDPGridElement();
	            _trSPGRTableRowTdCell1.ChildElements.Add(_grdSPGRCDPGrid); 

				this.InitializeSPGRGridActionsDivElement();
	            _trSPGRTableRowTdCell1.ChildElements.Add(_divSPGRGridActionsDiv); 

                _trSPGRTableRowTdCell1.ColumnSpan = new IntValueWrapper(3);

                this.AddViewElementInstance("SPGRTableRowCell1", _trSPGRTableRowTdCell1);
            }
        }
    }
}
