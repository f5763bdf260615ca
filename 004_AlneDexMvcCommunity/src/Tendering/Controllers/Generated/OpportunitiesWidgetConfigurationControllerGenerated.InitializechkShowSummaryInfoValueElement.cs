/*
 * Builds part of the opportunities widget configuration form as a tree of view elements, and links
 * them to the model's widget configuration nodes. Each method creates its element only if the
 * backing field is still null, so repeated calls leave the existing element in place. Parents call
 * their children's initializers and then append the results, so calling a table or row method
 * builds its whole subtree. A parent stores itself in its field before calling child initializers,
 * so each child's ParentElement points to the real parent. The show-summary checkbox posts its
 * value to a controller action, and that value switches the summary-information table on or off.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel> {
        /// <summary>
        /// Initializes MVCViewCheckBox with id chkchkShowSummaryInfoValue
        /// </summary>
        /// <remarks>MVCViewCheckBox</remarks>
        public virtual void InitializechkShowSummaryInfoValueElement() {
            // The null check makes this method idempotent: only the first call builds the checkbox
            // and wires its trigger and node id.
            if (_chkchkShowSummaryInfoValue == null) {
                // A single empty wrapper instance is shared by HelpText and Title.
                StringValueWrapper emptyHelpTextTitleStringValueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda, so the model node is read when the element needs it
                // rather than here; IsEnabled is evaluated once here from the current perspective
                // and is true only for Create or Edit.
                _chkchkShowSummaryInfoValue = new MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkShowSummaryInfoValue") {
                    Controller = this,
                    Id = "chkchkShowSummaryInfoValue",
                    Name = "chkchkShowSummaryInfoValue",
                    ValueNode = () => Model.OpportunityWidgetConfig.Value.ShowSummaryInformation,
                    // Setup the IsEnabled for the element
                    IsEnabled = Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit),
                    ParentElement = _tdcellShowSummaryInfoValue,
                    HelpText = emptyHelpTextTitleStringValueWrapper,
                    Title = emptyHelpTextTitleStringValueWrapper
                };
                // OnClick Init for elementchkShowSummaryInfoValue
                _chkchkShowSummaryInfoValue.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME,
                    ControllerName = "OpportunitiesWidgetConfiguration",
                    ActionName = "ChangeShowSummaryInfoVisibility",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgument[] {
						new MVCViewArgument {
							// The argument sent as "value" is read from the checkbox's form value
							// and URI-encoded; Element is a lambda, so it resolves to the field
							// when the trigger builds the argument, after the field has been
							// assigned.
							Name = "value",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _chkchkShowSummaryInfoValue,
								AddEncodeUri = true
							}
						}
					},
                });

                // The node id is attached only when the configuration has a value, the
                // ShowSummaryInformation node exists and that node is enabled; otherwise the node
                // is left without an id.
                if (Model.OpportunityWidgetConfig.HasValue && !object.ReferenceEquals(Model.OpportunityWidgetConfig.Value.ShowSummaryInformation, null) && Model.OpportunityWidgetConfig.Value.ShowSummaryInformation.IsEnabled) {
                    // The identifier wraps the model node and takes the checkbox's Name, which
                    // ties the node to the form field "chkchkShowSummaryInfoValue".
                    MVCViewElementNodeIdentifier emptyShowSummaryInformationNodeIdentifier = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.ShowSummaryInformation) { Name = "chkchkShowSummaryInfoValue" };
                    Model.OpportunityWidgetConfig.Value.ShowSummaryInformation.NodeId = emptyShowSummaryInformationNodeIdentifier;
                }

                //Verify security and change IsEnabled if user doesn't have permission
                GetServiceActionConfiguration(new[] {
					"OpportunitiesWidgetConfiguration.ChangeShowSummaryInfoVisibility"
				}, _chkchkShowSummaryInfoValue);
            }
        }
        /// <summary>
        /// Initializes MVCViewTableCell with id tdcellShowSummaryInfoLabel
        /// </summary>
        /// <remarks>MVCViewTable</remarks>
        public virtual void InitializecellShowSummaryInfoLabelElement() {
            // The label cell is built only once; later calls leave the existing cell and its child
            // unchanged.
            if (_tdcellShowSummaryInfoLabel == null) {
                // The cell is assigned to its field before the span initializer runs, so the
                // span's ParentElement picks up this cell instead of null.
                _tdcellShowSummaryInfoLabel = new MVCViewTableCell {
                    Controller = this,
                    Id = "tdcellShowSummaryInfoLabel",
                    ParentElement = _trrowShowSummaryInfo,
                    ColumnSpan = new IntValueWrapper(1)
                };
                // A fresh collection is created here, so the child added below is the cell's only
                // content.
                _tdcellShowSummaryInfoLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Create child controls
                InitializespnShowSummaryInfoLabelElement();
                // The span field is read after its initializer has run; if the span had already
                // been built elsewhere, this adds that existing instance.
                _tdcellShowSummaryInfoLabel.ChildElements.Add(_spnspnShowSummaryInfoLabel);
                // ColumnSpan is set again to one column, the same value the initializer gave.
                _tdcellShowSummaryInfoLabel.ColumnSpan = new IntValueWrapper(1);

            }
        }
        /// <summary>
        /// Initializes MVCViewSpan with id spnspnShowSummaryInfoLabel
        /// </summary>
        /// <remarks>Label shows shown summary information string</remarks>
        public virtual void InitializespnShowSummaryInfoLabelElement() {
            // The label span is created once; its text is fixed and does not depend on the model.
            if (_spnspnShowSummaryInfoLabel == null) {
                // This wrapper carries the visible label text and is shared by HelpText, Title and
                // Text, so all three show the same string.
                StringValueWrapper emptyHelpTextTitleStringValueWrapper = new StringValueWrapper("Show Summary Information");
                _spnspnShowSummaryInfoLabel = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnShowSummaryInfoLabel") {
                    Controller = this,
                    Id = "spnspnShowSummaryInfoLabel",
                    CssClass = "Bold",
                    ParentElement = _tdcellShowSummaryInfoLabel,
                    HelpText = emptyHelpTextTitleStringValueWrapper,
                    Title = emptyHelpTextTitleStringValueWrapper,
                    Text = emptyHelpTextTitleStringValueWrapper
                };

                // This branch runs only when the Text wrapper is a StringFormatValueWrapper; it
                // then passes the format values to the page for sentence assembly.
                if (_spnspnShowSummaryInfoLabel.Text is StringFormatValueWrapper) {
                    // Medium sentence - Output string, but combine it with the other sentence parts that are not recognized by the i18n system.
                    List<object> values = new List<object>();
                    // The cast cannot fail here because the type test above has already passed.
                    StringFormatValueWrapper wrappedText = _spnspnShowSummaryInfoLabel.Text as StringFormatValueWrapper;
                    // Values keep their order, so the serialized array lines up position by
                    // position with the format's placeholders.
                    foreach (var value in wrappedText.Values) {
                        // Each entry gets an empty key, and a value with no content becomes an
                        // empty string. For example, values [x, none] produce [{key:"", value:x},
                        // {key:"", value:""}].
                        values.Add(new {
                            key = string.Empty, value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, where
                    // client code can read it.
                    _spnspnShowSummaryInfoLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        /// <summary>
        /// Initializes MVCViewTable with id tblIC3
        /// </summary>
        /// <remarks>MVCViewTable</remarks>
        public virtual void InitializetblIC3Element() {
            // The summary-information table is created once; calling this builds all six of its
            // rows and their cells.
            if (_tbltblIC3 == null) {
                // Visibility is a delegate, so it is recomputed from the model each time it is
                // read. It is true only when ShowSummaryInformation has a value equal to true; a
                // missing or false value hides the table.
                _tbltblIC3 = new MVCViewTable {
                    Controller = this,
                    Id = "tbltblIC3",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.OpportunityWidgetConfig.Value.ShowSummaryInformation.HasValue && Equals(Model.OpportunityWidgetConfig.Value.ShowSummaryInformation.Value, true)),
                    ParentElement = _fdsfsInformationContext
                };
                // Rows appear in the order they are added: buyer name, request reference, request
                // name, request description, legal framework, procedure type.
                _tbltblIC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Create child controls
                InitializerowSIBuyerNameElement();
                _tbltblIC3.ChildElements.Add(_trrowSIBuyerName);
                InitializerowSIRequestReferenceElement();
                _tbltblIC3.ChildElements.Add(_trrowSIRequestReference);
                InitializerowSIRequestNameElement();
                _tbltblIC3.ChildElements.Add(_trrowSIRequestName);
                InitializerowSIRequestDescriptionElement();
                _tbltblIC3.ChildElements.Add(_trrowSIRequestDescription);
                InitializerowSILegalFrameWorkElement();
                _tbltblIC3.ChildElements.Add(_trrowSILegalFrameWork);
                InitializerowSIProcedureTypeElement();
                _tbltblIC3.ChildElements.Add(_trrowSIProcedureType);

            }
        }
        /// <summary>
        /// Initializes MVCViewTableRow with id trrowSIBuyerName
        /// </summary>
        /// <remarks>MVCViewTableRow</remarks>
        public virtual void InitializerowSIBuyerNameElement() {
            // The buyer-name row is built once; the showSummaryInfoClass CSS class is applied to
            // this row.
            if (_trrowSIBuyerName == null) {
                _trrowSIBuyerName = new MVCViewTableRow {
                    Controller = this,
                    Id = "trrowSIBuyerName",
                    CssClass = "showSummaryInfoClass",
                    ParentElement = _tbltblIC3
                };
                // Rows hold cells in a cell collection rather than ChildElements, and a new empty
                // collection is created before the cells are added.
                _trrowSIBuyerName.Cells = new MVCViewTableCellCollection();
                // Create child controls
                InitializecellEmptySIBuyerNameElement();
                // The cell order fixes the layout: an empty spacer cell, then the checkbox cell,
                // then the label cell, so the checkbox appears before its label.
                _trrowSIBuyerName.Cells.Add(_tdcellEmptySIBuyerName);
                InitializecellSIBuyerNameValueElement();
                _trrowSIBuyerName.Cells.Add(_tdcellSIBuyerNameValue);
                InitializecellSIBuyerNameLabelElement();
                _trrowSIBuyerName.Cells.Add(_tdcellSIBuyerNameLabel);

            }
        }
        /// <summary>
        /// Initializes MVCViewTableCell with id tdcellEmptySIBuyerName
        /// </summary>
        /// <remarks>MVCViewTable</remarks>
        public virtual void InitializecellEmptySIBuyerNameElement() {
            // The spacer cell has no children; it only takes up one column.
            if (_tdcellEmptySIBuyerName == null) {
                _tdcellEmptySIBuyerName = new MVCViewTableCell {
                    Controller = this,
                    Id = "tdcellEmptySIBuyerName",
                    ParentElement = _trrowSIBuyerName,
                    ColumnSpan = new IntValueWrapper(1)
                };
                // ColumnSpan is set again to one column, the same value the initializer gave.
                _tdcellEmptySIBuyerName.ColumnSpan = new IntValueWrapper(1);

            }
        }
        /// <summary>
        /// Initializes MVCViewTableCell with id tdcellSIBuyerNameValue
        /// </summary>
        /// <remarks>MVCViewTable</remarks>
        public virtual void InitializecellSIBuyerNameValueElement() {
            // The value cell is stored before its checkbox is built, so the checkbox's
            // ParentElement refers to this cell.
            if (_tdcellSIBuyerNameValue == null) {
                _tdcellSIBuyerNameValue = new MVCViewTableCell {
                    Controller = this,
                    Id = "tdcellSIBuyerNameValue",
                    ParentElement = _trrowSIBuyerName
                };
                // The cell's only child is the buyer-name checkbox added below.
                _tdcellSIBuyerNameValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Create child controls
                InitializechkSIBuyerNameValueElement();
                _tdcellSIBuyerNameValue.ChildElements.Add(_chkchkSIBuyerNameValue);

            }
        }
        /// <summary>
        /// Initializes MVCViewCheckBox with id chkchkSIBuyerNameValue
        /// </summary>
        /// <remarks>MVCViewCheckBox</remarks>
        public virtual void InitializechkSIBuyerNameValueElement() {
            // Unlike the show-summary checkbox, this one gets no OnClick trigger and no
            // GetServiceActionConfiguration call, so only the perspective rule below controls
            // IsEnabled.
            if (_chkchkSIBuyerNameValue == null) {
                StringValueWrapper emptyHelpTextTitleStringValueWrapper = new StringValueWrapper("");
                // The checkbox binds to the HasSIBuyerName node through a lambda. It is enabled
                // only in the Create or Edit perspective, using the same rule as the show-summary
                // checkbox.
                _chkchkSIBuyerNameValue = new MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkSIBuyerNameValue") {
                    Controller = this,
                    Id = "chkchkSIBuyerNameValue",
                    Name = "chkchkSIBuyerNameValue",
                    ValueNode = () => Model.OpportunityWidgetConfig.Value.HasSIBuyerName,
                    // Setup the IsEnabled for the element
                    IsEnabled = Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit),
                    ParentElement = _tdcellSIBuyerNameValue,
                    HelpText = emptyHelpTextTitleStringValueWrapper,
                    Title = emptyHelpTextTitleStringValueWrapper
                };

                // The node id is set only when the configuration exists, the HasSIBuyerName node
                // is not null and that node is enabled.
                if (Model.OpportunityWidgetConfig.HasValue && !object.ReferenceEquals(Model.OpportunityWidgetConfig.Value.HasSIBuyerName, null) && Model.OpportunityWidgetConfig.Value.HasSIBuyerName.IsEnabled) {
                    MVCViewElementNodeIdentifier emptyHasSIBuyerNameNodeIdentifier = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.HasSIBuyerName) { Name = "chkchkSIBuyerNameValue" };
                    Model.OpportunityWidgetConfig.Value.HasSIBuyerName.NodeId = emptyHasSIBuyerNameNodeIdentifier;
                }

            }
        }
        /// <summary>
        /// Initializes MVCViewTableCell with id tdcellSIBuyerNameLabel
        /// </summary>
        /// <remarks>MVCViewTable</remarks>
        public virtual void InitializecellSIBuyerNameLabelElement() {
            // The buyer-name label cell is built once and placed last in the row.
            if (_tdcellSIBuyerNameLabel == null) {
                _tdcellSIBuyerNameLabel = new MVCViewTableCell {
                    Controller = this,
                    Id = "tdcellSIBuyerNameLabel",
                    ParentElement = _trrowSIBuyerName
                };
                // The collection is created before the span initializer runs, and the span is
                // added after it has been built.
                _tdcellSIBuyerNameLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Create child controls
                InitializespnSIBuyerNameLabelElement();
                _tdcellSIBuyerNameLabel.ChildElements.Add(_spnspnSIBuyerNameLabel);

            }
        }
    }
}
