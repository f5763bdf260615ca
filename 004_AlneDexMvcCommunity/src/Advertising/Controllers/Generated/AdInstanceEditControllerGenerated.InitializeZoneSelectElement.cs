/*
 * Builds the zone selector and the type row of the ad-instance edit form as a tree of view
 * elements. Each Initialize method creates its element only while the backing field is still null,
 * so later calls reuse the first instance. A parent field is read when the child is built, so the
 * parent's initializer must run first. Row and cell initializers set their own field before
 * calling their children's initializers and adding the results. The zone select reads and writes
 * Model.CurrentInstance.Value.ZoneId, lists Model.ListOfZones, and on change asks the
 * GetZoneAllowedTypes action for data over AJAX.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdInstanceEditControllerGenerated : CommunityControllerBase<AdInstanceEditModel>
    {
        /// <summary>
        /// Builds the zone dropdown once. Model.ListOfZones is read here when the item creator is
        /// built, while ValueNode and the per-option lambda read the model only when they are
        /// invoked.
        /// </summary>
        public virtual void InitializeZoneSelectElement()
        {
            if (_selZoneSelect == null)
            {
                // One wrapper with empty text serves as both help text and title, so the element
                // shows no tooltip text.
                StringValueWrapper helpTextValue = new StringValueWrapper("");
                // ParentElement takes whatever the zone cell field holds right now, so the zone
                // cell must be initialized before this method runs or the select gets a null
                // parent.
                _selZoneSelect = new MVCViewSelect("Community.Advertising.AdInstanceEdit.selZoneSelect")
                {
                    Controller = this,
                    Id = "selZoneSelect",
                    Name = "selZoneSelect",
                    ValueNode = () => Model.CurrentInstance.Value.ZoneId,
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneCell,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Right,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AdZoneModelValueNode, AdZoneModel>(this.Model.ListOfZones, (MVCViewElementValueNodeCreator<AdZoneModelValueNode, AdZoneModel, MVCViewOption>)
                        new MVCViewOptionValueNodeCreator<AdZoneModelValueNode, AdZoneModel>(
                            item => new MVCViewOption(null)
                                        {
                                            Text = item.Value.Name,                                            
                                            Value = item.Value.Id,
                                            Selected = this.Model.CurrentInstance.Value.ZoneId.HasValue && this.Model.CurrentInstance.Value.ZoneId.Value.Equals(item.Value.Id.Value)
                                        }))

                };
                // Changing the zone sends a GET request over AJAX to GetZoneAllowedTypes in this
                // area and blocks the form while it runs. The two arguments read their elements
                // through lambdas, so _selTypeSelect is looked up when the trigger fires rather
                // than now and may be created after this method.
                _selZoneSelect.OnChange.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdInstanceEdit",
                    ActionName = "GetZoneAllowedTypes",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                            {
                                // The zone argument takes its value from the zone select itself.
                                // The option flagged Selected is the one whose Id equals ZoneId:
                                // with ZoneId 7 and zones with Ids 5 and 7, only the second option
                                // is selected. If ZoneId has no value, no option is selected.
                                Name = "selectedZone",
                                Value = new MVCViewElementSelectedIndexArgumentValue
                                {
                                    Element = () => _selZoneSelect
                                }
                            },
                        new MVCViewArgument
                            {
                                Name = "selectedZoneType",
                                Value = new MVCViewElementSelectedIndexArgumentValue
                                {
                                    Element = () => _selTypeSelect
                                }
                            },
                    }
                });
                // The node id is attached only when there is a current instance with a non-null,
                // enabled ZoneId node. This check also keeps the dereferences below from failing.
                if (Model.CurrentInstance.HasValue && Model.CurrentInstance.Value.ZoneId != null && Model.CurrentInstance.Value.ZoneId.IsEnabled)
                {
                    // The identifier wraps the ZoneId node and is given the same name as the
                    // select, which links the model node to this element.
                    MVCViewElementNodeIdentifier newNodeId = new MVCViewElementNodeIdentifier(Model.CurrentInstance.Value.ZoneId);
                    newNodeId.Name = "selZoneSelect";

                    Model.CurrentInstance.Value.ZoneId.NodeId = newNodeId;
                }

                // The key names the same controller and action as the change trigger, joined with
                // a dot.
                GetServiceActionConfiguration(new string[] { "AdInstanceEdit.GetZoneAllowedTypes" }, _selZoneSelect);

            }
        }

        /// <summary>
        /// Creates the validation cell at the end of the zone row. It is styled with the Validation
        /// CSS class and gets no child elements here.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationZoneRowValidationElement()
        {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdValidation == null)
            {
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdValidation = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trZoneRow_tdValidation",
                    CssClass = @"Validation",
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow
                };
            }
        }

        /// <summary>
        /// The row field is set before any cell initializer runs, because each cell reads it as its
        /// ParentElement.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTypeRowElement()
        {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow == null)
            {
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTypeRow",
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformation
                };
                // A cell initializer runs before each Add, so the field passed to Add is already
                // filled. The order of the Add calls fixes the column order: label, field,
                // validation.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow.Cells = new MVCViewTableCellCollection();
                InitializeInstanceInformationAreaP2GenInstanceInformationTypeRowTypeLabelCellElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeLabelCell);
                InitializeInstanceInformationAreaP2GenInstanceInformationTypeRowTypeCellElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeCell);
                InitializeInstanceInformationAreaP2GenInstanceInformationTypeRowValidationElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdValidation);
            }
        }

        /// <summary>
        /// Builds the label cell of the type row and places the "Type" span inside it. The cell
        /// field is set before the span is created so that the span picks it up as its parent.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTypeRowTypeLabelCellElement()
        {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeLabelCell == null)
            {
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTypeRow_tdTypeLabelCell",
                    CssClass = @"Label",
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow
                };
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTypeInstanceGenElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeLabelCell.ChildElements.Add(_spnTypeInstanceGen);
            }
        }

        public virtual void InitializeTypeInstanceGenElement()
        {
            if (_spnTypeInstanceGen == null)
            {
                // The same "Type" text is used for the help text, the title and the visible text.
                StringValueWrapper helpTextValue = new StringValueWrapper("Type");
                _spnTypeInstanceGen = new MVCViewSpan("Community.Advertising.AdInstanceEdit.spnTypeInstanceGen")
                {
                    Controller = this,
                    Id = @"spnTypeInstanceGen",
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeLabelCell,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = helpTextValue
                };

                // Runs only if the span's text is a format wrapper. Each format value becomes a
                // pair with an empty Key and its Value, or an empty string when the value is
                // missing. For example, the values "a" and a missing value give
                // [{Key:"",Value:"a"},{Key:"",Value:""}], stored as JSON in the
                // data-sentencevalues attribute.
                if (_spnTypeInstanceGen.Text is StringFormatValueWrapper)
                {
                    var plainTextValues = new List<object>();
                    var formatValueWrapper = (StringFormatValueWrapper)_spnTypeInstanceGen.Text;
                    foreach (var sentenceValue in formatValueWrapper.Values)
                    {
                        // An anonymous type keeps only the Key and Value members for
                        // serialization.
                        var value = new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty };
                        plainTextValues.Add(value);
                    }
                    _spnTypeInstanceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(plainTextValues);
                }
            }
        }

        /// <summary>
        /// Builds the input cell of the type row, styled with the Field CSS class, and puts the
        /// type select in it. InitializeTypeSelectElement must fill _selTypeSelect before it is
        /// added as a child.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTypeRowTypeCellElement()
        {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeCell == null)
            {
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTypeRow_tdTypeCell",
                    CssClass = @"Field",
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow
                };
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTypeSelectElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeCell.ChildElements.Add(_selTypeSelect);
            }
        }
    }
}
