/*
 * Builds part of a form's view-element tree on demand: a table cell holding the contract-type
 * dropdown, a sibling validation cell, and a sub-type row whose label and field cells are filled
 * in turn. Each method creates its element only while the backing field is still null, links it to
 * its parent field, calls the initializers of its children and adds them, then registers the
 * element under a string key with AddViewElementInstance. Because a child reads its parent field
 * at construction time, the parent must be assigned before its child initializers run, which each
 * container method does by creating itself first.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
        #region Binding methods

        /// <summary>
        /// Repeated calls return without effect once the cell exists, so the select is created and
        /// registered only once even if this method is called again.
        /// </summary>
        public virtual void InitializeObjectClassificationObjectClassificationRow1Cell2Element()
        {
            if (_fdsObjectClassificationTblObjectClassificationTrRow1TdCell2 == null)
            {
                _fdsObjectClassificationTblObjectClassificationTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsObjectClassification_tblObjectClassification_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsObjectClassificationTblObjectClassificationTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The select is initialized after the cell field is set, so its ParentElement
                // captures this cell rather than null.
                InitializeTypeOfContractSelectElement();
                _fdsObjectClassificationTblObjectClassificationTrRow1TdCell2.ChildElements.Add(_selTypeOfContractSelect);
                AddViewElementInstance("ObjectClassificationObjectClassificationRow1Cell2", _fdsObjectClassificationTblObjectClassificationTrRow1TdCell2);
            }
        }

        public virtual void InitializeTypeOfContractSelectElement()
        {
            if (_selTypeOfContractSelect == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both show the same
                // value.
                var strVWValue0 = new StringValueWrapper("");
                _selTypeOfContractSelect = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierEditFirstStep.selTypeOfContractSelect")
                {
                    Controller = this,
                    Id = "selTypeOfContractSelect",
                    Name = "selTypeOfContractSelect",
                    ValueNode = () => Model.CurrentDossier.Value.TypeOfContractCode,
                    ParentElement = _fdsObjectClassificationTblObjectClassificationTrRow1TdCell2,
                    HelpText = strVWValue0,
                    Title = strVWValue0,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<TypeOfContractItemModelValueNode, TypeOfContractItemModel>(Model.ContractTypes, new MVCViewOptionValueNodeCreator<TypeOfContractItemModelValueNode, TypeOfContractItemModel>(item => new MVCViewOption(null)
                {
                        Text = item.Value.Description,
                        Value = item.Value.ExternalID,
                        Selected = Model.CurrentDossier.Value.TypeOfContractCode.HasValue && Model.CurrentDossier.Value.TypeOfContractCode.Value.Equals(item.Value.ExternalID.Value)
                })),

                };
                // The label field is read as it stands at this moment, so the label must be
                // initialized before this select for the association to be set.
                _selTypeOfContractSelect.AssociatedLabel = _lblTypeOfContractGen;
            // On change the form is blocked and an AJAX GET is sent to the ChangeTypeOfContract
            // action of this controller's area.
            _selTypeOfContractSelect.OnChange.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "BuyerDossierEditFirstStep",
                ActionName = "ChangeTypeOfContract",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument
                    {
                        // The argument value is taken from the select element itself at change
                        // time and URI-encoded before it is put in the query string.
                        Name = "typeOfContractSelected",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _selTypeOfContractSelect,
                            AddEncodeUri = true,

                        },
                    },
                }

            });

                // The node identifier is attached only when a dossier is present and its contract
                // code exists and is enabled; otherwise the code's NodeId is left as it was.
                if (Model.CurrentDossier.HasValue && 
                    Model.CurrentDossier.Value.TypeOfContractCode != null && 
                    Model.CurrentDossier.Value.TypeOfContractCode.IsEnabled)
                {
                    var buyerdossierfirststep0ModelIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.TypeOfContractCode)
                    {
                        Name = "selTypeOfContractSelect",
                        Label = new StringValueWrapper("Type of Contract"),
                        SentenceCode = new StringValueWrapper("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblTypeOfContractGen"),
                    };
                    // Ties the model node to the select's name and label sentence, so messages
                    // about this node can refer to the field.
                    Model.CurrentDossier.Value.TypeOfContractCode.NodeId = buyerdossierfirststep0ModelIdentifier;
                }
                // Passes the ChangeTypeOfContract action key together with the select to the
                // service action configuration.
                GetServiceActionConfiguration(new List<string>{ "BuyerDossierEditFirstStep.ChangeTypeOfContract" }, _selTypeOfContractSelect);
                AddViewElementInstance("TypeOfContractSelect", _selTypeOfContractSelect);
            }
        }

        /// <summary>
        /// This validation cell is created without a ChildElements collection, unlike the Field
        /// cells in this file, and no children are added to it here.
        /// </summary>
        public virtual void InitializeObjectClassificationObjectClassificationRow1Cell3Element()
        {
            if (_fdsObjectClassificationTblObjectClassificationTrRow1TdCell3 == null)
            {
                _fdsObjectClassificationTblObjectClassificationTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsObjectClassification_tblObjectClassification_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsObjectClassificationTblObjectClassificationTrRow1,
                };
                AddViewElementInstance("ObjectClassificationObjectClassificationRow1Cell3", _fdsObjectClassificationTblObjectClassificationTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Visibility is wrapped in a delegate over the sub-type code, so the row follows that
        /// code's IsVisible value each time it is evaluated rather than a value fixed at build
        /// time.
        /// </summary>
        public virtual void InitializeSubTypeOfContractRowGenElement()
        {
            if (_trSubTypeOfContractRowGen == null)
            {
                _trSubTypeOfContractRowGen = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trSubTypeOfContractRowGen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.SubTypeOfContractCode.IsVisible),
                    ParentElement = _fdsObjectClassificationTblObjectClassification,
                };
                // The cell collection is assigned after the row field is set so each cell
                // initializer sees this row as its parent.
                _trSubTypeOfContractRowGen.Cells = new MVCViewTableCellCollection();
                // Cells are initialized and appended in column order: label, field, validation.
                InitializeSubTypeOfContractRowGenCell1Element();
                _trSubTypeOfContractRowGen.Cells.Add(_trSubTypeOfContractRowGenTdCell1);
                InitializeSubTypeOfContractRowGenCell2Element();
                _trSubTypeOfContractRowGen.Cells.Add(_trSubTypeOfContractRowGenTdCell2);
                InitializeSubTypeOfContractRowGenCell3Element();
                _trSubTypeOfContractRowGen.Cells.Add(_trSubTypeOfContractRowGenTdCell3);
                AddViewElementInstance("SubTypeOfContractRowGen", _trSubTypeOfContractRowGen);
            }
        }

        public virtual void InitializeSubTypeOfContractRowGenCell1Element()
        {
            if (_trSubTypeOfContractRowGenTdCell1 == null)
            {
                _trSubTypeOfContractRowGenTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trSubTypeOfContractRowGen_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trSubTypeOfContractRowGen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeSubTypeOfContractGenElement();
                _trSubTypeOfContractRowGenTdCell1.ChildElements.Add(_lblSubTypeOfContractGen);
                AddViewElementInstance("SubTypeOfContractRowGenCell1", _trSubTypeOfContractRowGenTdCell1);
            }
        }

        public virtual void InitializeSubTypeOfContractGenElement()
        {
            if (_lblSubTypeOfContractGen == null)
            {
                // Help text, title and label text all share this single wrapper.
                var strVWValue0 = new StringValueWrapper("Sub-Type of Contract");
                _lblSubTypeOfContractGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblSubTypeOfContractGen")
                {
                    Controller = this,
                    Id = "lblSubTypeOfContractGen",
                    ParentElement = _trSubTypeOfContractRowGenTdCell1,
                    HelpText = strVWValue0,
                    Title = strVWValue0,
                    Text = strVWValue0,
                    AssociatedElementId = "selSubTypeOfContractSelected",
                };
                            // Only a format wrapper carries substitution values, so the data
                            // attribute is written only in that case.
                            if (_lblSubTypeOfContractGen.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var valueToFormat = _lblSubTypeOfContractGen.Text as StringFormatValueWrapper;
                foreach (var val in valueToFormat.Values)
                {
                    // Each format value becomes an object with an empty type and its text, with
                    // missing values written as empty strings; for values "A" and none the
                    // attribute holds [{type:"",value:"A"},{type:"",value:""}].
                    values.Add(new
                    {
                        type = string.Empty,
                        value = val.HasValue ? val.Value : string.Empty
                    });
                }

                // The list is serialized for an HTML attribute so the values can be read back from
                // the rendered label.
                _lblSubTypeOfContractGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
                AddViewElementInstance("SubTypeOfContractGen", _lblSubTypeOfContractGen);
            }
        }

        public virtual void InitializeSubTypeOfContractRowGenCell2Element()
        {
            if (_trSubTypeOfContractRowGenTdCell2 == null)
            {
                _trSubTypeOfContractRowGenTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trSubTypeOfContractRowGen_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trSubTypeOfContractRowGen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The sub-type select is initialized after this cell field is assigned, so its
                // parent link points at this cell before it is added as the cell's only child.
                InitializeSubTypeOfContractSelectedElement();
                _trSubTypeOfContractRowGenTdCell2.ChildElements.Add(_selSubTypeOfContractSelected);
                AddViewElementInstance("SubTypeOfContractRowGenCell2", _trSubTypeOfContractRowGenTdCell2);
            }
        }
        #endregion
    }
}
