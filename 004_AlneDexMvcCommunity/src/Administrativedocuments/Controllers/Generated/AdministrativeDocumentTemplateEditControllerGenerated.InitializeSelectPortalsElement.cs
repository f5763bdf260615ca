/*
 * Builds part of the element tree for the administrative document template edit screen: an
 * add/remove list of portals, and a target-companies field set that holds a table of label and
 * field cells. Each initializer runs once per controller instance, because it returns early when
 * its backing field is already set. A parent initializer assigns its own field first and then
 * calls its children's initializers, adding each resulting field to its ChildElements or Cells
 * collection. Children read the parent's field as ParentElement when they are constructed, so
 * running a child initializer before its parent's leaves the child with whatever that field held
 * at that moment. Model-dependent values such as the list's value node, option selection and field
 * set visibility are evaluated later, inside delegates and item creators, not at construction.
 */
#pragma warning disable


namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web;

    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.IO;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
    using Fenlalio.CommonLibrary.Notifications;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Services.Client;
    using Fenlalio.ReferenceData.Services.Contracts.DataContracts;




    using Fenlalio.CommonLibrary.Models;




    using Fenlalio.CommonLibrary.MvcLib.Expressions;




    using AlneDex.Mvc.Community.Administrativedocuments;


    using AlneDex.Mvc.Community.Administrativedocuments.Models;


    using Fenlalio.CommonLibrary.MvcLib.Security;


    using AlneDex.Mvc.Community.Administrativedocuments.Models;



    using AlneDex.Mvc.Community.Administration.Models;


    using Fenlalio.CommonLibrary.Services.Contracts;

    using System.Linq.Expressions;


    using Fenlalio.CommonLibrary.MvcLib.Elements;


    using Fenlalio.CommonLibrary.MvcLib;


    using Fenlalio.CommonLibrary.MvcLib.Expressions;


    using Fenlalio.CommonLibrary.MvcLib.Helpers;


    using Fenlalio.CommonLibrary.MvcLib.Models;


    using Fenlalio.CommonLibrary.MvcLib.Routing;


    using Fenlalio.CommonLibrary.MvcLib.TreeModel;


    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


    using Fenlalio.CommonLibrary.MvcLib.ViewElements;


    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;




    using Fenlalio.CommonLibrary.MvcLib.Controllers;


    using AlneDex.Mvc.Community.Administrativedocuments;


    using AlneDex.Mvc.Community.Administrativedocuments.Models;



    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
    {
        public virtual void InitializeSelectPortalsElement()
        {
            // The null guard makes repeated calls no-ops, so the list keeps the same instance and
            // its settings for the rest of the controller's life.
            if (this._arlSelectPortals == null)
            {
                // One empty wrapper serves as both HelpText and Title, so a change to that single
                // instance affects both.
                StringValueWrapper arlSelectPortalsHelp = new StringValueWrapper("");
                this._arlSelectPortals = new MVCViewAddRemoveList("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.arlSelectPortals")
                {
                        Controller = this,
                        Id = "arlSelectPortals",
                        Name = "arlSelectPortals",
                        ValueNode = () =>
                        {
                                // This delegate is evaluated on each read, so it returns the
                                // PortalsIds node of whichever template the model holds at that
                                // time. It reads CurrentAdministrativeDocumentTemplate.Value
                                // without the HasValue check that the node-id block below
                                // performs.
                                return base.Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds;
                        },
                        CssClass = "MVCViewListBox",
                        ParentElement = _divMNPD1TblMNPT1TrMNPR5TdMNPC7,
                        HelpText = arlSelectPortalsHelp,
                        Title = arlSelectPortalsHelp,
                        ItemCreator = new MVCViewOptionValueNodeCollectionCreator<PortalModelValueNode, PortalModel>(
                                            valueNodeCollection: base.Model.AllPortals, 
                                            itemCreator: new MVCViewOptionValueNodeCreator<PortalModelValueNode, PortalModel>(
                                                item =>
                                                {
                                                        // The creator makes one option per node in
                                                        // Model.AllPortals, using the portal name as text
                                                        // and its id node as value. Selected is true only
                                                        // when PortalsIds has a value and holds an entry
                                                        // whose inner value equals the portal's id value.
                                                        // For example, if PortalsIds holds 3 and 7 and
                                                        // AllPortals lists portals 3, 5 and 7, then options
                                                        // 3 and 7 start selected and 5 does not.
                                                        return new MVCViewOption(null)
                                                        {
                                                                Text = item.Value.Name,
                                                                Value = item.Value.Id,

                                                                Selected = base.Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds.HasValue 
                                                                           && base.Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value)),
                                                        };
                                                })
                                            )
                    };
                // The node identifier is attached only when a template is present and its
                // PortalsIds node exists and is enabled. In every other case the node's NodeId is
                // left unchanged.
                if (this.Model.CurrentAdministrativeDocumentTemplate.HasValue
                    && this.Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds != null
                    && this.Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds.IsEnabled)
                {
                        // The identifier wraps the PortalsIds node and is named
                        // "arlSelectPortals", matching the list's Id and Name. Storing it on the
                        // node in the following lines ties the model node to this element.
                        var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds);
                        nodeId.Name = "arlSelectPortals";
                        this.Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds.NodeId = nodeId;
                }
            }
        }

        public virtual void InitializeCTC1TargetCompaniesFieldSetElement()
        {
            if (this._tdCTC1FdsTargetCompaniesFieldSet == null)
            {
                this._tdCTC1FdsTargetCompaniesFieldSet = new MVCViewFieldSet(null)
                {
                        Controller = this,
                        Id = "tdCTC1_fdsTargetCompaniesFieldSet",
                        IsVisible = new DelegateValueWrapper<bool?>(() =>
                            {
                                // The field set is visible only while
                                // IsAssociatedWithAnotherDocument is false. This is re-evaluated
                                // each time IsVisible is read, and it reads .Value directly.
                                return !this.Model.IsAssociatedWithAnotherDocument.Value;
                            }),
                        ParentElement = _tdCTC1,
                        SentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.swTargetCompanies"
                    };
                    // The legend is fixed English text set after construction, while SentenceCode
                    // above is a separate code string.
                    _tdCTC1FdsTargetCompaniesFieldSet.Legend = new StringValueWrapper("Target Companies");
                    // The collection has to exist before the Add below. The table initializer runs
                    // only after this field set's field has been assigned, so the table picks it
                    // up as ParentElement.
                    _tdCTC1FdsTargetCompaniesFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    this.InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableElement();
                    this._tdCTC1FdsTargetCompaniesFieldSet.ChildElements.Add(this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable);
            }
        }

        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableElement()
        {
            if (this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable == null)
            {
                // The table has the "Form" CSS class. Its parent is the field set, which the
                // calling initializer assigned just before this call.
                this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable = new MVCViewTable(null)
                {
                        Controller = this,
                        Id = "tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable",
                        CssClass = "Form",
                        ParentElement = _tdCTC1FdsTargetCompaniesFieldSet
                    };
                    this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // Rows are initialized and appended in the order 0, 1, 2, which fixes their
                    // order in ChildElements. Each Add uses the field that its initializer has
                    // just set.
                    this.InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow0Element();
                    this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable.ChildElements.Add(this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0);
                    this.InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow1Element();
                    this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable.ChildElements.Add(this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1);
                    this.InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow2Element();
                    this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable.ChildElements.Add(this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2);
            }
        }

        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow0Element()
        {
            if (this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0 == null)
            {
                // Row 0 is created without content at first, and its cells are attached below.
                this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0 = new MVCViewTableRow(null)
                {
                        Controller = this,
                        Id = "tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow0",
                        ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable
                    };
                    // Rows hold their children in a Cells collection rather than ChildElements.
                    // Cells 1 to 3 are appended in order, so position matches the cell number.
                    this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0.Cells = new MVCViewTableCellCollection();
                    this.InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow0Cell1Element();
                    this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0.Cells.Add(this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell1);
                    this.InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow0Cell2Element();
                    this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0.Cells.Add(this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell2);
                    this.InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow0Cell3Element();
                    this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0.Cells.Add(this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell3);
            }
        }

        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow0Cell1Element()
        {
            if (this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell1 == null)
            {
                // Cell 1 has the "Label" class and holds the document type label, while cell 2 has
                // the "Field" class and holds the control that the label describes.
                this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                        Controller = this,
                        Id = "tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow0_tdCell1",
                        CssClass = "Label",
                        ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0
                    };
                    this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    this.InitializeDocumentTypeLabelElement();
                    this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell1.ChildElements.Add(this._lblDocumentTypeLabel);
            }
        }

        public virtual void InitializeDocumentTypeLabelElement()
        {
            if (this._lblDocumentTypeLabel == null)
            {
                 // AddIfNew records the screen code only if it is not already in
                 // IncludedScreenCodes, so other elements that register the same code do not
                 // create duplicates.
                 this.IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit");
                 // AssociatedElementId links this label to the element whose Id is
                 // "rdbgDocumentType", which InitializeDocumentTypeElement builds for the
                 // neighbouring cell.
                 this._lblDocumentTypeLabel = new MVCViewLabel(
                        "Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.rdbgDocumentType")
                    {
                        Controller = this,
                        Id = "lblDocumentTypeLabel",
                        ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell1,
                        AssociatedElementId = "rdbgDocumentType"
                    };
                    // The label text is assigned after construction as a literal English string.
                    this._lblDocumentTypeLabel.Text = new StringValueWrapper("Document Type:");
                    // The attribute is written only when Text is a StringFormatValueWrapper. Each
                    // format value becomes an object with an empty Sentence and a Code equal to
                    // its value, or an empty string when it has none. For example, the values "A"
                    // and an absent value become [{Sentence:"",Code:"A"},{Sentence:"",Code:""}],
                    // serialized into data-sentencevalues.
                    if (this._lblDocumentTypeLabel.Text is StringFormatValueWrapper)
                    {
                         List<object> values = new List<object>();
                         StringFormatValueWrapper formatValueWrapper = this._lblDocumentTypeLabel.Text as StringFormatValueWrapper;
                         foreach (IValueWrapper<string> value in formatValueWrapper.Values)
                         {
                            values.Add(new
                            {
                                    Sentence = string.Empty,
                                    Code = value.HasValue ? value.Value : string.Empty
                            });
                         }
                         this._lblDocumentTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
            }
        }

        public virtual void InitializeCTC1TargetCompaniesFieldSetTargetCompaniesTableRow0Cell2Element()
        {
            if (this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell2 == null)
            {
                // Cell 2 is built the same way as cell 1, with the "Field" class. Its only child
                // is the document type element.
                this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell2 = new MVCViewTableCell(null)
                {
                        Controller = this,
                        Id = "tdCTC1_fdsTargetCompaniesFieldSet_tblTargetCompaniesTable_trRow0_tdCell2",
                        CssClass = "Field",
                        ParentElement = _tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0
                    };
                    this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The document type element is created by its own once-only initializer, so
                    // the field added on the next line already exists if another path built it
                    // earlier.
                    this.InitializeDocumentTypeElement();
                    this._tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell2.ChildElements.Add(this._rdbgDocumentType);
            }
        }
    }
}
