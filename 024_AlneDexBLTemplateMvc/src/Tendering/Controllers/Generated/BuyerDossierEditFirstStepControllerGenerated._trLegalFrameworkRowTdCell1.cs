/*
 * Builds the header-table rows of a buyer dossier edit form that show the unique identifier and
 * the legal framework, binding each control to fields of Model.CurrentDossier. Each Initialize
 * method creates its element only while its field is still null, wires it to its parent element
 * and registers it under a key with AddViewElementInstance. InitializeLegalFrameworkRowElement
 * drives its part of the tree: it assigns the row first, then calls the three cell initializers,
 * and the second cell builds the select. The select's options come from Model.LegalFrameworks, and
 * bound model nodes get a NodeId naming their control.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.SupportData.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {






                /// <summary>
                /// Each field stays null until its Initialize method runs, and that null is what
                /// lets the method build the element only once.
                /// </summary>
                protected MVCViewTableCell _trLegalFrameworkRowTdCell1;

                protected MVCViewLabel _lblGeneralLegalFrameworkGen;

                protected MVCViewTableCell _trLegalFrameworkRowTdCell2;

                protected MVCViewSelect _selLegalFrameworkP2Gen;

                protected MVCViewTableCell _trLegalFrameworkRowTdCell3;

        public virtual void InitializeUniqueIdentifierGenElement()
        {
            // Because of this check, a second call adds nothing, so the same key is never
            // registered twice.
            if (_txtUniqueIdentifierGen == null)
            {
                var nullString = new StringValueWrapper("");
				// ValueNode is a lambda that reads the model node when it is invoked, while Value
				// is read once here at construction.
				_txtUniqueIdentifierGen = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierEditFirstStep.txtUniqueIdentifierGen")
				{
				    Controller = this,
					Id = "txtUniqueIdentifierGen",
					Name = "txtUniqueIdentifierGen",
					ValueNode = () => Model.CurrentDossier.Value.UniqueIdentifier,
					IsEnabled = false,
					ParentElement = _trUniqueIdentifierRowTdCell2,
					HelpText = nullString,
					Title = nullString,
					Value= Model.CurrentDossier.Value.UniqueIdentifier,
					MaxLength= 50
				};                
                // The NodeId, named after the text box, is attached only when the dossier exists,
                // the node is non-null and the node is enabled; otherwise the node keeps whatever
                // NodeId it had.
                if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.UniqueIdentifier != null && Model.CurrentDossier.Value.UniqueIdentifier.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.UniqueIdentifier);
                    nodeId.Name = "txtUniqueIdentifierGen";
                    Model.CurrentDossier.Value.UniqueIdentifier.NodeId = nodeId;
                }
                AddViewElementInstance("UniqueIdentifierGen", _txtUniqueIdentifierGen);
            }
        }

        public virtual void InitializeUniqueIdentifierRowCell3Element()
        {
            if (_trUniqueIdentifierRowTdCell3 == null)
            {
				// The "Validation" class marks this third cell as the row's validation column,
				// matching cell 3 of the legal framework row.
				_trUniqueIdentifierRowTdCell3 = new MVCViewTableCell()
				{
				    Controller = this,
					Id = "trUniqueIdentifierRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trUniqueIdentifierRow
				};                
                AddViewElementInstance("UniqueIdentifierRowCell3", _trUniqueIdentifierRowTdCell3);
            }
        }

        public virtual void InitializeLegalFrameworkRowElement()
        {
            if (_trLegalFrameworkRow == null)
            {
				// The row must be assigned before the cell initializers run, because each cell
				// copies _trLegalFrameworkRow into its ParentElement at that moment.
				_trLegalFrameworkRow = new MVCViewTableRow()
				{
				    Controller = this,
					Id = "trLegalFrameworkRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.LegalFrameworkCode.IsVisible),
					ParentElement = _tblHeaderTable
				};                
                // Cells are added in order 1, 2, 3, so the label, the select and the validation
                // cell appear in that column order.
                _trLegalFrameworkRow.Cells = new MVCViewTableCellCollection();
                InitializeLegalFrameworkRowCell1Element();
                _trLegalFrameworkRow.Cells.Add(_trLegalFrameworkRowTdCell1);

                InitializeLegalFrameworkRowCell2Element();
                _trLegalFrameworkRow.Cells.Add(_trLegalFrameworkRowTdCell2);

                InitializeLegalFrameworkRowCell3Element();
                _trLegalFrameworkRow.Cells.Add(_trLegalFrameworkRowTdCell3);

                AddViewElementInstance("LegalFrameworkRow", _trLegalFrameworkRow);
            }
        }

        public virtual void InitializeLegalFrameworkRowCell1Element()
        {
            if (_trLegalFrameworkRowTdCell1 == null)
            {
				_trLegalFrameworkRowTdCell1 = new MVCViewTableCell()
				{
				    Controller = this,
					Id = "trLegalFrameworkRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trLegalFrameworkRow
				};                
                // The cell is assigned before the label is created, so the label's ParentElement
                // points to this cell and not to null.
                _trLegalFrameworkRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeGeneralLegalFrameworkGenElement();
                _trLegalFrameworkRowTdCell1.ChildElements.Add(_lblGeneralLegalFrameworkGen);

                AddViewElementInstance("LegalFrameworkRowCell1", _trLegalFrameworkRowTdCell1);
            }
        }

        public virtual void InitializeGeneralLegalFrameworkGenElement()
        {
            if (_lblGeneralLegalFrameworkGen == null)
            {
                // Despite its variable name, this wrapper holds the visible caption, and the same
                // instance serves as help text, title and label text.
                var nullString = new StringValueWrapper("General Legal Framework");
                _lblGeneralLegalFrameworkGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblGeneralLegalFrameworkGen")
                {
                    Controller = this,
                	Id = "lblGeneralLegalFrameworkGen",
                    ParentElement = _trLegalFrameworkRowTdCell1,
                	HelpText = nullString,
                	Title = nullString,
                	Text = nullString
                };                
                // The branch runs only when the label text is a StringFormatValueWrapper. Each of
                // its values becomes an object with an empty CssClass, and a value with no
                // HasValue becomes an empty string. The list is then serialized into the
                // data-sentencevalues HTML attribute.
                if ((_lblGeneralLegalFrameworkGen.Text is StringFormatValueWrapper))
                {
                    var sentenceValues = new List<object>();
                    var svw = (_lblGeneralLegalFrameworkGen.Text as StringFormatValueWrapper);
                    foreach(var v in svw.Values)
                    {
                        sentenceValues.Add(new { CssClass = string.Empty,  Value = v.HasValue ? v.Value : string.Empty  });
                    }
                    _lblGeneralLegalFrameworkGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("GeneralLegalFrameworkGen", _lblGeneralLegalFrameworkGen);
            }
        }

        public virtual void InitializeLegalFrameworkRowCell2Element()
        {
            if (_trLegalFrameworkRowTdCell2 == null)
            {
				_trLegalFrameworkRowTdCell2 = new MVCViewTableCell()
				{
				    Controller = this,
					Id = "trLegalFrameworkRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trLegalFrameworkRow
				};                
                // As with cell 1, the cell is assigned before its child is built, so the select
                // gets this cell as its parent.
                _trLegalFrameworkRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeLegalFrameworkP2GenElement();
                _trLegalFrameworkRowTdCell2.ChildElements.Add(_selLegalFrameworkP2Gen);

                AddViewElementInstance("LegalFrameworkRowCell2", _trLegalFrameworkRowTdCell2);
            }
        }

        public virtual void InitializeLegalFrameworkP2GenElement()
        {
            if (_selLegalFrameworkP2Gen == null)
            {
                var nullString = new StringValueWrapper("");
                // The select binds to LegalFrameworkCode through ValueNode. It does not load the
                // MS dropdown script itself, and it prefers to open its list above the field.
                _selLegalFrameworkP2Gen = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierEditFirstStep.selLegalFrameworkP2Gen")
                {
                    Controller = this,
                    Id = "selLegalFrameworkP2Gen",
                    Name = "selLegalFrameworkP2Gen",
                    ValueNode = () => Model.CurrentDossier.Value.LegalFrameworkCode,
                    ParentElement = _trLegalFrameworkRowTdCell2,
                    HelpText = nullString,
                    Title = nullString,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.AbovePreferred
                };
                // One option is made per item in Model.LegalFrameworks, using the item's Name as
                // text and its UniqueIdentifier as value. An option is selected only when the
                // dossier's LegalFrameworkCode has a value equal to that item's identifier value:
                // with code "A" and items "A" and "B", only "A" is selected. With no code set,
                // none is selected.
                _selLegalFrameworkP2Gen.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<LegalFrameworkItemModelValueNode, LegalFrameworkItemModel>(Model.LegalFrameworks, new MVCViewOptionValueNodeCreator<LegalFrameworkItemModelValueNode, LegalFrameworkItemModel>(item => 
				{
					return new MVCViewOption()
					{
						Text = item.Value.Name,
						Value = item.Value.UniqueIdentifier,
						Selected = Model.CurrentDossier.Value.LegalFrameworkCode.HasValue && Model.CurrentDossier.Value.LegalFrameworkCode.Value.Equals(item.Value.UniqueIdentifier.Value)
					};
				}));                
                // This follows the same rule as the text box, so the enabled LegalFrameworkCode
                // node is tied to the control name "selLegalFrameworkP2Gen".
                if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.LegalFrameworkCode != null && Model.CurrentDossier.Value.LegalFrameworkCode.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.LegalFrameworkCode);
                    nodeId.Name = "selLegalFrameworkP2Gen";
                    Model.CurrentDossier.Value.LegalFrameworkCode.NodeId = nodeId;
                }
                AddViewElementInstance("LegalFrameworkP2Gen", _selLegalFrameworkP2Gen);
            }
        }
    }
}
