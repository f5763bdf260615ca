/*
 * Builds, on first use only, the view elements for two rows of the envelope-content edit table:
 * the "Restricted" row, with a label and a checkbox, and the "Division" row, which holds a
 * questionnaire-section label and a division selector. Each initializer checks whether its backing
 * field is null, creates the element, and links it to a parent element field. Container cells then
 * create their child collection and call the child initializers before adding the child fields.
 * Later calls return without changing anything, so the element tree keeps one instance of each
 * element.
 */
using Newtonsoft.Json;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Dynamic;
using Fenlalio.CommonLibrary.Services.Contracts.Metrics;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.ReferenceData.Services.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Client;
using V = Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestEnvelopeContentEditSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureRequestEnvelopeConfigModel>
    {
        /// <summary>
        /// Creates the "Restrict content?" label for the first cell of the Restricted row, using
        /// the same text for its help text, title and visible text.
        /// </summary>
        public virtual void InitializeRestrictContentGenElement()
        {

            // The null check makes the call idempotent, because parent cells call this each time
            // they build and only the first call creates the label.
            if (_lblRestrictContentGen is null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Restrict content?");

                _lblRestrictContentGen = new MVCViewLabel("BusinessLine.Tendering.RequestEnvelopeContentEdit.lblRestrictContentGen")
                {
                    Controller = this,
                    Id = "lblRestrictContentGen",
                    ParentElement = _trRowRestrictedTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };

                // Runs only when the label text is a format wrapper. Its values are then written
                // to an HTML attribute so the page can rebuild the sentence.
                if (_lblRestrictContentGen.Text is StringFormatValueWrapper)
                {
                    List<object> strSentenceValues = new List<object>();
                    StringFormatValueWrapper strTemp = _lblRestrictContentGen.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry with an empty BusinessLine. A wrapper
                    // without a value gives an empty string instead of null.
                    foreach (IValueWrapper<string> valueWrapper in strTemp.Values)
                        strSentenceValues.Add(new
                        {
                            BusinessLine = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    // JsonHelper encodes the list for use inside an HTML attribute value, so the
                    // JSON can sit in the markup.
                    _lblRestrictContentGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(strSentenceValues);
                }
            }

        }

        /// <summary>
        /// Builds the middle cell of the Restricted row, which holds only the restriction checkbox.
        /// </summary>
        public virtual void InitializeRowRestrictedCell2Element()
        {

            if (_trRowRestrictedTdCell2 is null)
            {
                _trRowRestrictedTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowRestricted_tdCell2",
                    ParentElement = _trRowRestricted
                };

                // The child collection has to exist before the Add below. The checkbox initializer
                // runs first so the field being added is not null.
                _trRowRestrictedTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeRestrictedP3GenElement();
                _trRowRestrictedTdCell2.ChildElements.Add(_chkRestrictedP3Gen);
            }

        }

        /// <summary>
        /// Creates the "Restricted" checkbox. It is bound to the model's Restricted node and posts
        /// back when clicked.
        /// </summary>
        public virtual void InitializeRestrictedP3GenElement()
        {

            if (_chkRestrictedP3Gen is null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");

                // ValueNode is a lambda, so Model.ContentInEdition is read when the binding is
                // evaluated, not while this element is built.
                _chkRestrictedP3Gen = new MVCViewCheckBox("BusinessLine.Tendering.RequestEnvelopeContentEdit.chkRestrictedP3Gen")
                {
                    Controller = this,
                    Id = "chkRestrictedP3Gen",
                    Name = "chkRestrictedP3Gen",
                    ValueNode = () => Model.ContentInEdition.Value.Restricted,
                    ParentElement = _trRowRestrictedTdCell2,
                    HelpText = helpText,
                    Title = helpText
                };

                // A click sends an AJAX postback to ContentTypeChanged on this controller. The
                // form is still submitted and stays blocked until the response arrives, so the
                // server sees the new checkbox state.
                _chkRestrictedP3Gen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ContentTypeChanged",
                    UseAjax = true,
                    BlockForm = true
                });
                // The node identifier is set only when content is being edited, the Restricted
                // node exists, and that node is enabled. In every other case the node keeps
                // whatever NodeId it already had.
                if (Model.ContentInEdition.HasValue && !ReferenceEquals(Model.ContentInEdition.Value.Restricted, null) && Model.ContentInEdition.Value.Restricted.IsEnabled)
                {
                    // The identifier is given the checkbox's name, so posted values for
                    // "chkRestrictedP3Gen" map back to this model node.
                    MVCViewElementNodeIdentifier nodeIdentifierVar = new MVCViewElementNodeIdentifier(Model.ContentInEdition.Value.Restricted);
                    nodeIdentifierVar.Name = "chkRestrictedP3Gen";

                    Model.ContentInEdition.Value.Restricted.NodeId = nodeIdentifierVar;
                }
                // Passes the ContentTypeChanged action key together with the checkbox to the base
                // configuration lookup.
                GetServiceActionConfiguration(new string[] { "RequestEnvelopeContentEditSupport.ContentTypeChanged" }, _chkRestrictedP3Gen);
            }

        }

        /// <summary>
        /// Builds the third cell of the Restricted row, styled with "Validation". It has no child
        /// elements.
        /// </summary>
        public virtual void InitializeRowRestrictedCell3Element()
        {

            if (_trRowRestrictedTdCell3 is null)
            {
                _trRowRestrictedTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowRestricted_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowRestricted
                };
            }

        }

        /// <summary>
        /// Builds the Division row and its three cells, in order.
        /// </summary>
        public virtual void InitializeRowDivisionElement()
        {

            if (_trRowDivision is null)
            {
                // The row field is assigned before the cell initializers run, so each cell reads a
                // non-null _trRowDivision as its parent.
                _trRowDivision = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRowDivision",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                        {
                            // Visibility is evaluated each time the row is rendered. It is true
                            // only when Restricted holds true and Type is Generic: Restricted=true
                            // with Type=Generic shows the row, while Restricted=false or any other
                            // type hides it.
                            return Model.ContentInEdition.Value.Restricted.HasValue && object.Equals(Model.ContentInEdition.Value.Restricted.Value, true) && Model.ContentInEdition.Value.Type.HasValue && object.Equals(Model.ContentInEdition.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.Generic);
                        }),
                    ParentElement = _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable
                };

                // Cells are added in order 1, 2, 3, which sets their column positions in the row.
                _trRowDivision.Cells = new MVCViewTableCellCollection();

                InitializeRowDivisionCell1Element();
                _trRowDivision.Cells.Add(_trRowDivisionTdCell1);

                InitializeRowDivisionCell2Element();
                _trRowDivision.Cells.Add(_trRowDivisionTdCell2);

                InitializeRowDivisionCell3Element();
                _trRowDivision.Cells.Add(_trRowDivisionTdCell3);
            }

        }

        /// <summary>
        /// Builds the first Division cell, styled "Label", which holds the "Select questionnaire
        /// section" label.
        /// </summary>
        public virtual void InitializeRowDivisionCell1Element()
        {

            if (_trRowDivisionTdCell1 is null)
            {
                _trRowDivisionTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowDivision_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowDivision
                };

                // The collection is created before the label initializer and the Add, matching the
                // order used by the other container cells.
                _trRowDivisionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeSelectQuestionnaireSectionGenElement();
                _trRowDivisionTdCell1.ChildElements.Add(_lblSelectQuestionnaireSectionGen);
            }

        }

        /// <summary>
        /// Creates the section label. Its text, title and help text all share a single wrapper
        /// instance.
        /// </summary>
        public virtual void InitializeSelectQuestionnaireSectionGenElement()
        {

            if (_lblSelectQuestionnaireSectionGen is null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Select questionnaire section");

                _lblSelectQuestionnaireSectionGen = new MVCViewLabel("BusinessLine.Tendering.RequestEnvelopeContentEdit.lblSelectQuestionnaireSectionGen")
                {
                    Controller = this,
                    Id = "lblSelectQuestionnaireSectionGen",
                    ParentElement = _trRowDivisionTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };

                // As with the restriction label, sentence values are serialized only when the text
                // is a format wrapper, and missing values become empty strings.
                if (_lblSelectQuestionnaireSectionGen.Text is StringFormatValueWrapper)
                {
                    List<object> strSentenceValues = new List<object>();
                    StringFormatValueWrapper strTemp = _lblSelectQuestionnaireSectionGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in strTemp.Values)
                        strSentenceValues.Add(new
                        {
                            BusinessLine = string.Empty,
                            Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    _lblSelectQuestionnaireSectionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(strSentenceValues);
                }
            }

        }

        /// <summary>
        /// Builds the second Division cell, which holds the division selector.
        /// </summary>
        public virtual void InitializeRowDivisionCell2Element()
        {

            if (_trRowDivisionTdCell2 is null)
            {
                _trRowDivisionTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowDivision_tdCell2",
                    ParentElement = _trRowDivision
                };

                _trRowDivisionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The selector initializer must run before the Add so that _selDivisionP2Gen is
                // set when it goes into the cell's child collection.
                InitializeDivisionP2GenElement();
                _trRowDivisionTdCell2.ChildElements.Add(_selDivisionP2Gen);
            }

        }
    }
}
