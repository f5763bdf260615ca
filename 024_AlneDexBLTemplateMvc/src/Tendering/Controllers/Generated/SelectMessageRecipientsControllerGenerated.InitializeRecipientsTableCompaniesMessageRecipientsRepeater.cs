/*
 * Builds, on demand, the controller's view-element tree for the selected companies list of the
 * message-recipient selection screen, plus a "None selected." span and a break line. The repeater
 * initializer creates one repeater bound to Model.CompaniesMessageRecipients and gives it a
 * per-row creator delegate; for each row that delegate nests a repeater element, one item, a table
 * row, one cell, and inside the cell a remove image followed by a company-name span. Row-level
 * builders take the parent element, the row's model node and the row index, and use the index to
 * make element ids unique. The parameterless initializers store their element in a controller
 * field and do nothing if that field is already set; they read their parent elements from other
 * fields at call time, so those parents need to exist first or ParentElement is left null.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// Default implementation of SelectMessageRecipients
    /// </summary>
    public abstract partial class SelectMessageRecipientsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectMessageRecipientsModel> {
        
        /// <summary>
        /// Only the first call builds the repeater; later calls find the field set and return
        /// without touching it, so the element and its creator persist for the controller's
        /// lifetime.
        /// </summary>
        public virtual void InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterElement() {
            // The creator is a local, so a new delegate is made on every call that passes the
            // outer guard; it is never reused across controllers.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode> creator = null;
            if (object.ReferenceEquals(_tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater, null)) {
                var current = this;
                var newElement0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater();
                newElement0.Controller = this;
                newElement0.Id = "tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater";
                // A lambda, so the repeater reads Model.CompaniesMessageRecipients whenever it
                // evaluates the node, not the value present at this moment.
                newElement0.ValueNode = () => Model.CompaniesMessageRecipients;
                // The table field is read now; if the table has not been initialized yet, the
                // repeater gets a null parent.
                newElement0.ParentElement = _tblCompaniesMessageRecipientsTable;
                // The field is set before the creator is built, and the row delegate reads this
                // same field (not the local) each time it builds a row.
                current._tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater = newElement0;
                if (object.ReferenceEquals(creator, null)) {
                    // Invoked once per row with its zero-based-or-otherwise index from the
                    // repeater and that row's model node; it wraps exactly one item holding
                    // exactly one table row, so every row has the same fixed structure.
                    creator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode>((rowIdxCompaniesMessageRecipientsRepeater, item) => {
                        var repeaterElement0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater, rowIdxCompaniesMessageRecipientsRepeater);
                        repeaterElement0.Controller = this;
                        var repeaterElementInstance0 = repeaterElement0;
                        var repeaterElementItem0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElementInstance0);
                        repeaterElementItem0.ParentElement = repeaterElementInstance0;
                        repeaterElementInstance0.Items.Add(repeaterElementItem0);
                        // Row index is passed down so every nested id ends with the same row
                        // number, keeping ids distinct across rows.
                        var rowElement0 = InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowElement(repeaterElementItem0, item, rowIdxCompaniesMessageRecipientsRepeater);
                        repeaterElementItem0.Elements.Add(rowElement0);
                        return repeaterElementInstance0;
                    });
                }
                // Unlike the ValueNode lambda above, Model.CompaniesMessageRecipients is evaluated
                // here, so the element creator holds the collection node present at
                // initialization.
                _tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModel>(Model.CompaniesMessageRecipients, creator);
                // A null collection skips the node id; so does a collection that is not enabled,
                // leaving its NodeId unchanged.
                if (!object.ReferenceEquals(Model.CompaniesMessageRecipients, null)) {
                    if (Model.CompaniesMessageRecipients.IsEnabled) {
                        // The identifier name is the same string as the repeater id, linking the
                        // model node to the element; changing one without the other breaks that
                        // link.
                        var identifier0 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CompaniesMessageRecipients);
                        identifier0.Name = "tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater";
                        Model.CompaniesMessageRecipients.NodeId = identifier0;
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the single table row for one repeater entry; for row index 2 the id ends in
        /// "_trCompaniesMessageRecipientsRow_2", and the row holds exactly one cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode item, int rowIdxCompaniesMessageRecipientsRepeater) {
            var newElement0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            newElement0.Controller = this;
            newElement0.Id = string.Format("tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_{0}", rowIdxCompaniesMessageRecipientsRepeater);
            newElement0.ParentElement = parent;
            newElement0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            var newElement1 = InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellElement(newElement0, item, rowIdxCompaniesMessageRecipientsRepeater);
            newElement0.Cells.Add(newElement1);
            return newElement0;
        }
        
        /// <summary>
        /// The cell's children are added in a fixed order, remove image first and company name
        /// second, which is the order they appear inside the cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode item, int rowIdxCompaniesMessageRecipientsRepeater) {
            var newElement0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            newElement0.Controller = this;
            newElement0.Id = string.Format("tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_{0}_tdCompaniesMessageRecipientsCell", rowIdxCompaniesMessageRecipientsRepeater);
            newElement0.ParentElement = parent;
            newElement0.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The row index passed here becomes the image id suffix, for example
            // "imgimgRemoveSelectedCompany_3" for row 3.
            var newElement1 = InitializeimgRemoveSelectedCompanyElement(newElement0, item, rowIdxCompaniesMessageRecipientsRepeater);
            newElement0.ChildElements.Add(newElement1);
            var newElement2 = InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellCompaniesMessageRecipientsCompanyNameElement(newElement0, item, rowIdxCompaniesMessageRecipientsRepeater);
            newElement0.ChildElements.Add(newElement2);
            return newElement0;
        }
        
        /// <summary>
        /// Builds the per-row remove icon; clicking it posts to RemoveSelectedCompany on this
        /// controller's area over AJAX with the form blocked while the request runs.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeimgRemoveSelectedCompanyElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode item, int rowIdxCompaniesMessageRecipientsRepeater) {
            var newElement0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
            newElement0.Controller = this;
            newElement0.Id = string.Format("imgimgRemoveSelectedCompany_{0}", rowIdxCompaniesMessageRecipientsRepeater);
            newElement0.ParentElement = parent;
            // The image path is resolved through GenerateContentUrl at build time and wrapped as a
            // fixed string value.
            newElement0.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\cross-small.png"));
            newElement0.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
                        AreaName = AREA_NAME,
                        ControllerName = @"SelectMessageRecipients",
                        ActionName = @"RemoveSelectedCompany",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new [] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                        // The companyCode value is taken from the row's model when
                                        // the image is built, so the request carries the code that
                                        // was current at render time, not at click time.
                                        Name = "companyCode",
                                        Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SelectedMessageRecipientModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value).CompanyCode
                                    }
                            })
                    });
            // Receives the image and the dotted "controller.action" key for the same action the
            // click trigger calls.
            GetServiceActionConfiguration(new[] {
                    "SelectMessageRecipients.RemoveSelectedCompany"}, newElement0);
            // The image is returned to the cell builder, which adds it as the cell's first child.
            return newElement0;
        }
        
        /// <summary>
        /// Builds the span showing one row's company name; its id is the cell id plus
        /// "_spnCompaniesMessageRecipientsCompanyName", so it too carries the row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterCompaniesMessageRecipientsConditionalElementsCompaniesMessageRecipientsRowCompaniesMessageRecipientsCellCompaniesMessageRecipientsCompanyNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode item, int rowIdxCompaniesMessageRecipientsRepeater) {
            var newElement0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            newElement0.Controller = this;
            newElement0.Id = string.Format("tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_{0}_tdCompaniesMessageRecipientsCell_spnCompaniesMessageRecipientsCompanyName", rowIdxCompaniesMessageRecipientsRepeater);
            // Lazy binding: the span re-reads CompanyName from the row node whenever the value
            // node is evaluated.
            newElement0.ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SelectedMessageRecipientModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value).CompanyName;
            newElement0.ParentElement = parent;
            // The initial text is CompanyName only when both the row node and its CompanyName node
            // report HasValue; if either is missing, Text is null.
            newElement0.Text = (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SelectedMessageRecipientModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value).CompanyName)).HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SelectedMessageRecipientModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value).CompanyName : null);
            // When the text is a format wrapper, each placeholder value is copied into a list for
            // the data-sentencevalues attribute; a wrapper without a value contributes an empty
            // string, so values "Acme" and missing give two entries with _value "Acme" and "",
            // each with an empty _id.
            if ((newElement0.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                var values = new System.Collections.Generic.List<object>();
                var formatWrapper = (newElement0.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var wrapper in formatWrapper.Values) {
                    values.Add(new {
                                _id = "",
                                _value = ((wrapper.HasValue ? wrapper.Value : string.Empty))
                            });
                }
                // The list is serialized for use inside an HTML attribute and overwrites any
                // earlier data-sentencevalues on this span.
                newElement0.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The CompanyName node gets an id only if the row has a value, CompanyName is not
            // null, and CompanyName is enabled; otherwise its NodeId is left as it was.
            if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).HasValue) {
                if (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SelectedMessageRecipientModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value).CompanyName, null)) {
                    if (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SelectedMessageRecipientModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value).CompanyName.IsEnabled) {
                        var identifier0 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SelectedMessageRecipientModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value).CompanyName);
                        // The identifier name repeats the span id format with the same row index,
                        // so the model node and the span stay paired per row.
                        identifier0.Name = string.Format("tblCompaniesMessageRecipientsTable_rptCompaniesMessageRecipientsRepeater_rpteCompaniesMessageRecipientsConditionalElements_trCompaniesMessageRecipientsRow_{0}_tdCompaniesMessageRecipientsCell_spnCompaniesMessageRecipientsCompanyName", rowIdxCompaniesMessageRecipientsRepeater);
                        ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SelectedMessageRecipientModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value).CompanyName.NodeId = identifier0;
                    }
                }
            }
            // Returned to the cell builder, which adds it after the remove image.
            return newElement0;
        }
        
        /// <summary>
        /// Builds the "None selected." placeholder once and stores it in a field; repeat calls
        /// leave the existing span untouched.
        /// </summary>
        public virtual void InitializeNoneSelectedGenElement() {
            if (object.ReferenceEquals(_spnNoneSelectedGen, null)) {
                // One wrapper instance is shared by help text, title and text, so all three show
                // the same fixed string.
                var attributeText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("None selected.")));
                var current = this;
                // The constructor argument is a dotted key made of business line, controller and
                // element name.
                var newElement0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.SelectMessageRecipients.spnNoneSelectedGen");
                newElement0.Controller = this;
                newElement0.Id = "spnNoneSelectedGen";
                // Visibility is a delegate, so it is recomputed on each evaluation: the span shows
                // only while the recipients collection has zero child nodes and hides as soon as
                // one company is added.
                newElement0.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode>>)(Model.CompaniesMessageRecipients)).Value.ChildNodesCount == 0);
                // The fieldset field is read now; if it has not been initialized, the span's
                // parent is null.
                newElement0.ParentElement = _fdsSelectedRecipientsFieldSetP2Gen;
                newElement0.HelpText = attributeText;
                newElement0.Title = attributeText;
                newElement0.Text = attributeText;
                // Stored before the format check below, which reads the element back through the
                // field.
                current._spnNoneSelectedGen = newElement0;
                // Same placeholder-to-attribute serialization as the company-name span, applied
                // only if the shared text is a format wrapper.
                if ((_spnNoneSelectedGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    var values = new System.Collections.Generic.List<object>();
                    var formatWrapper = (_spnNoneSelectedGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var wrapper in formatWrapper.Values) {
                        values.Add(new {
                                    _id = "",
                                    _value = ((wrapper.HasValue ? wrapper.Value : string.Empty))
                                });
                    }
                    // Missing placeholder values become empty strings, so the attribute always has
                    // one entry per wrapped value.
                    _spnNoneSelectedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Creates, once, a line break inside the selected-recipients cell of the
        /// specific-group-of-recipients table; a second call leaves the stored element unchanged.
        /// </summary>
        public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsSelectedRecipientsRowSelectedRecipientsSelectedCellBreakLineElement() {
            if (object.ReferenceEquals(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRowTdSelectedRecipientsSelectedCellBrkBreakLine, null)) {
                var current = this;
                var newElement0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
                newElement0.Controller = this;
                newElement0.Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trSelectedRecipientsRow_tdSelectedRecipientsSelectedCell_brkBreakLine";
                // The parent cell is read from its field at this point, so it needs to be
                // initialized before this method runs.
                newElement0.ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell;
                current._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRowTdSelectedRecipientsSelectedCellBrkBreakLine = newElement0;
            }
        }
    }
}
#pragma warning restore 1591
