/*
 * Builds part of the ad instance display form: a zone drop-down and the table row that holds the
 * type label, type field and validation cells. Every initializer creates its element only when the
 * backing field is still null, so repeated calls change nothing. Each element reads its
 * ParentElement field at construction, so a container must be built before its children. The row
 * initializer does this by constructing the row first and then calling each cell initializer in
 * turn. The zone select's options come from the model's zone list, and changing the selection
 * fires an AJAX call to fetch the types that zone allows.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// Auto generated controller for AdInstanceDisplay.
    /// ATTENTION: This file is regenerated even if manual modification is performed.
    /// If you want to customize something, please consider using a partial class.
    /// </summary>
    public abstract partial class AdInstanceDisplayControllerGenerated : CommunityControllerBase<AdInstanceDisplayModel>
    {
        #region Initialize Elements

        /// <summary>
        /// Initializes the zone select element.
        /// </summary>
        public virtual void InitializeZoneSelectElement()
        {
            // Null guard: the select and its change trigger are built only once, so a second call
            // cannot add a duplicate OnChange trigger.
            if (_selZoneSelect == null)
            {
                // A single wrapper instance serves as both help text and title, so both always
                // show the same string.
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("");
                // The selected option is worked out per item. With ZoneId holding 3 and zones with
                // ids 1, 2 and 3, only the third option is selected. When ZoneId has no value, no
                // option is preselected. ParentElement must already be built, or the select gets a
                // null parent.
                _selZoneSelect = new MVCViewSelect("Community.Advertising.AdInstanceDisplay.selZoneSelect")
                {
                    Controller = this,
                    Id = "selZoneSelect",
                    Name = "selZoneSelect",
                    ValueNode = () => Model.CurrentInstance.Value.ZoneId,
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneCell,
                    HelpText = helpTextValueWrapper,
                    Title = helpTextValueWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.VerticalAbstract
                    , ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AdZoneModelValueNode, AdZoneModel>(
                        Model.ListOfZones,
                        new MVCViewOptionValueNodeCreator<AdZoneModelValueNode, AdZoneModel>(
                            (AdZoneModelValueNode item) => new MVCViewOption()
                            {
                                Text = item.Value.Name,
                                Value = item.Value.Id,
                                Selected = Model.CurrentInstance.Value.ZoneId.HasValue && Model.CurrentInstance.Value.ZoneId.Value.Equals(item.Value.Id.Value)
                            })
                    )
                };
                // On change, the select sends a GET over AJAX to GetZoneAllowedTypes with the form
                // blocked. It passes the selected index of this select as selectedZone and that of
                // the type select as selectedZoneType.
                _selZoneSelect.OnChange.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "AdInstanceDisplay",
                        ActionName = "GetZoneAllowedTypes",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Name = "selectedZone",
                                Value = new MVCViewElementSelectedIndexArgumentValue()
                                {
                                    Element = () => _selZoneSelect
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "selectedZoneType",
                                Value = new MVCViewElementSelectedIndexArgumentValue()
                                {
                                    Element = () => _selTypeSelect
                                }
                            })
                    }
                );

                // A node identifier is attached only when there is a current instance and its
                // ZoneId node exists and is enabled. Otherwise the model node stays unlinked to
                // this element.
                if (Model.CurrentInstance.HasValue && Model.CurrentInstance.Value.ZoneId != null && Model.CurrentInstance.Value.ZoneId.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId_selZoneSelect = new MVCViewElementNodeIdentifier(Model.CurrentInstance.Value.ZoneId);
                    // The identifier takes the element's name, which ties the model's ZoneId node
                    // to the select named selZoneSelect.
                    nodeId_selZoneSelect.Name = "selZoneSelect";
                    Model.CurrentInstance.Value.ZoneId.NodeId = nodeId_selZoneSelect;
                }
                // The select is passed together with the key of the one service action its change
                // trigger calls.
                GetServiceActionConfiguration(new[]
                {
                    "AdInstanceDisplay.GetZoneAllowedTypes",
                }, _selZoneSelect);
            }
        }
        
        /// <summary>
        /// Initializes the instance information area p2 gen instance information zone row validation element.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationZoneRowValidationElement()
        {
            // Null guard: the validation cell of the zone row is created once. Its parent is
            // whatever the zone row field holds at that moment.
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdValidation == null)
            {
                // The "Validation" CSS class marks this as the zone row's third, message-holding
                // cell. It has no child elements here.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdValidation = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trZoneRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow
                };
            }
        }

        /// <summary>
        /// Initializes the instance information area p2 gen instance information type row element.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTypeRowElement()
        {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow == null)
            {
                // The row is assigned to its field before any cell is built. Each cell initializer
                // reads this field as its ParentElement, so this order is required.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTypeRow",
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformation
                    
                };
                // A fresh collection is created before cells are added. Because of the outer null
                // guard, it is never replaced once the row exists.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs just before its cell is added, so the field it sets
                // is non-null when passed to Add.
                InitializeInstanceInformationAreaP2GenInstanceInformationTypeRowTypeLabelCellElement();
                // The Add order fixes the rendered column order: label, then field, then
                // validation.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeLabelCell);
                InitializeInstanceInformationAreaP2GenInstanceInformationTypeRowTypeCellElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeCell);
                InitializeInstanceInformationAreaP2GenInstanceInformationTypeRowValidationElement();
                // The validation cell is added last, after the label and field cells.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdValidation);
            }
        }

        /// <summary>
        /// Initializes the instance information area p2 gen instance information type row type label cell element.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTypeRowTypeLabelCellElement()
        {
            // Null guard: the label cell and its span are built once.
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeLabelCell == null)
            {
                // The "Label" CSS class distinguishes this cell from the "Field" and "Validation"
                // cells of the same row.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTypeRow_tdTypeLabelCell",
                    CssClass = "Label",
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow
                    
                };
                // The child collection must exist before the span is added to it.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is created after its cell field is set, so the span's ParentElement
                // points to this cell.
                InitializeTypeInstanceGenElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeLabelCell.ChildElements.Add(_spnTypeInstanceGen);
            }
        }

        /// <summary>
        /// Initializes the type instance gen element.
        /// </summary>
        public virtual void InitializeTypeInstanceGenElement()
        {
            // Null guard: the span and its data attribute are set up once.
            if (_spnTypeInstanceGen == null)
            {
                // One wrapper is shared by help text, title and the visible text of the span.
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Type");
                _spnTypeInstanceGen = new MVCViewSpan("Community.Advertising.AdInstanceDisplay.spnTypeInstanceGen")
                {
                    Controller = this,
                    Id = "spnTypeInstanceGen",
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeLabelCell,
                    HelpText = helpTextValueWrapper,
                    Title = helpTextValueWrapper,
                    Text = helpTextValueWrapper
                };

                // The sentence data is attached only when the span's text is a format wrapper. A
                // plain wrapper leaves the attribute unset.
                if (_spnTypeInstanceGen.Text is StringFormatValueWrapper)
                {
                    var data = new System.Collections.Generic.List<object>();
                    var text = (_spnTypeInstanceGen.Text as StringFormatValueWrapper);

                    // Each format value becomes one entry, keeping the order of the values.
                    foreach (var item in text.Values)
                    {
                        // Each entry has an empty id. A value that has no value becomes an empty
                        // string, so the list length always matches the value count.
                        data.Add(new
                        {
                            id = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    // The list is serialized through the HTML-attribute helper so it can sit in
                    // the data-sentencevalues attribute.
                    _spnTypeInstanceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }

            }
        }

        /// <summary>
        /// Initializes the instance information area p2 gen instance information type row type cell element.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTypeRowTypeCellElement()
        {
            // Null guard: the field cell and its select are built once.
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeCell == null)
            {
                // The "Field" CSS class marks the cell that holds the type select.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTypeRow_tdTypeCell",
                    CssClass = "Field",
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow
                    
                };
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The type select is built here, after this cell's field is set. The zone select's
                // change trigger reaches it only through its lambda.
                InitializeTypeSelectElement();
                // The type select is the cell's only child.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeCell.ChildElements.Add(_selTypeSelect);
            }
        }
        #endregion
    }

}
