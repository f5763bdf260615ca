/*
 * Builds the view-element tree for two rows of the procedure edit page's identification table. The
 * first row's field cell holds a general legal framework dropdown. The specific legal framework
 * row has a label cell and a dropdown cell. Each Initialize method builds its element only while
 * its field is null, links it to its parent, builds its children before adding them, and registers
 * it with AddViewElementInstance under a fixed key. Row initializers call cell initializers, which
 * call label or select initializers, so one call to a row method builds that whole subtree. The
 * dropdown options and the selected value come from the model's collections and its current
 * dossier.
 */
using AlneDex.Mvc.Community.SupportData.Controllers;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Toolbar;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Communication;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Enums;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
/// <summary>
/// Cached element instances; null means "not yet built", which is what the guard in each
/// initializer tests.
/// </summary>
protected MVCViewSelect _selLegalFrameworkP2Gen;		protected MVCViewTableRow _trSpecificLegalFrameworkRow;		protected MVCViewTableCell _trSpecificLegalFrameworkRowTdCell1;		protected MVCViewLabel _lblSpecificLegalFrameworkGen;		protected MVCViewTableCell _trSpecificLegalFrameworkRowTdCell2;		protected MVCViewSelect _selSpecificLegalFrameworkP2Gen;		

        public virtual void InitializeGeneralLegalFrameworkGenElement()
        {
			// The null guard makes repeated calls return without rebuilding or registering the
			// label a second time.
			if (_lblGeneralLegalFrameworkGen == null)
             {
                        // One wrapper instance is shared by the help text, the title and the text.
                        StringValueWrapper locvar_0 = new StringValueWrapper("General Legal Framework");
                _lblGeneralLegalFrameworkGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblGeneralLegalFrameworkGen")
                {
                    Controller = this,
                    Id = @"lblGeneralLegalFrameworkGen",
					ParentElement = _trLegalFrameworkRowTdCell1,					HelpText = locvar_0,
					Title = locvar_0,
					Text = locvar_0,
				};



				// For a format wrapper, each placeholder value becomes an {id, value} entry in a
				// data-sentencevalues attribute, with an empty id and with an empty string for a
				// missing value; two values where the second is missing give two entries, the
				// second with an empty value.
				if (_lblGeneralLegalFrameworkGen.Text is StringFormatValueWrapper)
				{
					var sentenceValuesList = new List<object>();
					var sentence = _lblGeneralLegalFrameworkGen.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in sentence.Values)
					{
						sentenceValuesList.Add(new
						{
							id = string.Empty,
							value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_lblGeneralLegalFrameworkGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}
				// The registration key drops the "lbl" prefix, so it differs from the element Id.
				AddViewElementInstance("GeneralLegalFrameworkGen", _lblGeneralLegalFrameworkGen);
			}
		}

        public virtual void InitializeLegalFrameworkRowCell2Element()
        {
			if (_trLegalFrameworkRowTdCell2 == null)
             {
                // The cell field is assigned before the select initializer runs, so the select's
                // ParentElement reads this new cell rather than null.
                _trLegalFrameworkRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trLegalFrameworkRow_tdCell2",
					CssClass = @"Field",
					ParentElement = _trLegalFrameworkRow,				};

                // The child collection must exist before the select is added to it.
                _trLegalFrameworkRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeLegalFrameworkP2GenElement();
				_trLegalFrameworkRowTdCell2.ChildElements.Add(_selLegalFrameworkP2Gen);				AddViewElementInstance("LegalFrameworkRowCell2", _trLegalFrameworkRowTdCell2);
			}
		}

        public virtual void InitializeLegalFrameworkP2GenElement()
        {
			if (_selLegalFrameworkP2Gen == null)
             {
            StringValueWrapper locvar_1 = new StringValueWrapper("");
				// ValueNode binds the select to the dossier's LegalFrameworkCode. ItemCreator maps
				// each LegalFrameworks entry to an option with its Name as text and its
				// UniqueIdentifier as value. An option is Selected only when the code has a value
				// equal to that identifier: a code of "A" selects the entry whose identifier is
				// "A", and no code selects nothing.
				_selLegalFrameworkP2Gen = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selLegalFrameworkP2Gen")
                {
                    Controller = this,
                    Id = @"selLegalFrameworkP2Gen",
					Name = @"selLegalFrameworkP2Gen",
					ValueNode = () => base.Model.CurrentDossier.Value.LegalFrameworkCode,					ParentElement = _trLegalFrameworkRowTdCell2,					HelpText = locvar_1,
					Title = locvar_1,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModelValueNode, AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModel>(base.Model.LegalFrameworks,new MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModelValueNode, AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModel>(item => new MVCViewOption()
					{
						Text = item.Value.Name,
						Value = item.Value.UniqueIdentifier,
						Selected = base.Model.CurrentDossier.Value.LegalFrameworkCode.HasValue 
					&& base.Model.CurrentDossier.Value.LegalFrameworkCode.Value.Equals(item.Value.UniqueIdentifier.Value),
					}))
				};
				// When the dossier is present and its code node exists and is enabled, the node
				// gets an identifier named after this select, which links the model node to the
				// element's name.
				if(base.Model.CurrentDossier.HasValue && base.Model.CurrentDossier.Value.LegalFrameworkCode != null && base.Model.CurrentDossier.Value.LegalFrameworkCode.IsEnabled)
				{
					var currentElementId = new MVCViewElementNodeIdentifier(base.Model.CurrentDossier.Value.LegalFrameworkCode);
					currentElementId.Name = "selLegalFrameworkP2Gen";
					base.Model.CurrentDossier.Value.LegalFrameworkCode.NodeId = currentElementId;
				}
				AddViewElementInstance("LegalFrameworkP2Gen", _selLegalFrameworkP2Gen);
			}
		}

        public virtual void InitializeSpecificLegalFrameworkRowElement()
        {
			if (_trSpecificLegalFrameworkRow == null)
             {
                // IsVisible is a delegate, so it is evaluated each time visibility is read rather
                // than once here. The row shows only when the code node is visible and
                // SpecificLegalFrameworks has a value with at least one child node, so an empty
                // list hides the row.
                _trSpecificLegalFrameworkRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"trSpecificLegalFrameworkRow",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						return base.Model.CurrentDossier.Value.SpecificLegalFrameworkCode.IsVisible && base.Model.SpecificLegalFrameworks.HasValue && base.Model.SpecificLegalFrameworks.Value.ChildNodesCount > 0;
					}),
					ParentElement = _tblIdentificationTable,				};

                // The cells are added in call order, label cell first and field cell second, which
                // fixes the column order.
                _trSpecificLegalFrameworkRow.Cells = new MVCViewTableCellCollection();
InitializeSpecificLegalFrameworkRowCell1Element();
				_trSpecificLegalFrameworkRow.Cells.Add(_trSpecificLegalFrameworkRowTdCell1);InitializeSpecificLegalFrameworkRowCell2Element();
				_trSpecificLegalFrameworkRow.Cells.Add(_trSpecificLegalFrameworkRowTdCell2);				AddViewElementInstance("SpecificLegalFrameworkRow", _trSpecificLegalFrameworkRow);
			}
		}

        public virtual void InitializeSpecificLegalFrameworkRowCell1Element()
        {
			if (_trSpecificLegalFrameworkRowTdCell1 == null)
             {
                _trSpecificLegalFrameworkRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trSpecificLegalFrameworkRow_tdCell1",
					CssClass = @"Label",
					ParentElement = _trSpecificLegalFrameworkRow,				};

                _trSpecificLegalFrameworkRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// The label initializer runs after the cell field is assigned, so the label's ParentElement is
// this cell.
InitializeSpecificLegalFrameworkGenElement();
				_trSpecificLegalFrameworkRowTdCell1.ChildElements.Add(_lblSpecificLegalFrameworkGen);				AddViewElementInstance("SpecificLegalFrameworkRowCell1", _trSpecificLegalFrameworkRowTdCell1);
			}
		}

        public virtual void InitializeSpecificLegalFrameworkGenElement()
        {
			if (_lblSpecificLegalFrameworkGen == null)
             {
                        // This single wrapper supplies the help text, the title and the text.
                        StringValueWrapper locvar_2 = new StringValueWrapper("Specific Legal Framework");
                _lblSpecificLegalFrameworkGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblSpecificLegalFrameworkGen")
                {
                    Controller = this,
                    Id = @"lblSpecificLegalFrameworkGen",
					ParentElement = _trSpecificLegalFrameworkRowTdCell1,					HelpText = locvar_2,
					Title = locvar_2,
					Text = locvar_2,
				};



				// This mirrors the general label: format placeholder values are serialized into
				// data-sentencevalues, with missing values written as empty strings.
				if (_lblSpecificLegalFrameworkGen.Text is StringFormatValueWrapper)
				{
					var sentenceValuesList = new List<object>();
					var sentence = _lblSpecificLegalFrameworkGen.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in sentence.Values)
					{
						sentenceValuesList.Add(new
						{
							id = string.Empty,
							value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_lblSpecificLegalFrameworkGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}
				// The key omits the "lbl" prefix of the Id.
				AddViewElementInstance("SpecificLegalFrameworkGen", _lblSpecificLegalFrameworkGen);
			}
		}

        public virtual void InitializeSpecificLegalFrameworkRowCell2Element()
        {
			if (_trSpecificLegalFrameworkRowTdCell2 == null)
             {
                // The cell is assigned before its select is built, for the same parent-link reason
                // as the general field cell.
                _trSpecificLegalFrameworkRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trSpecificLegalFrameworkRow_tdCell2",
					CssClass = @"Field",
					ParentElement = _trSpecificLegalFrameworkRow,				};

                _trSpecificLegalFrameworkRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// The select initializer must run before the Add so the field holds the built select rather than
// null.
InitializeSpecificLegalFrameworkP2GenElement();
				_trSpecificLegalFrameworkRowTdCell2.ChildElements.Add(_selSpecificLegalFrameworkP2Gen);				AddViewElementInstance("SpecificLegalFrameworkRowCell2", _trSpecificLegalFrameworkRowTdCell2);
			}
		}

    }
}
