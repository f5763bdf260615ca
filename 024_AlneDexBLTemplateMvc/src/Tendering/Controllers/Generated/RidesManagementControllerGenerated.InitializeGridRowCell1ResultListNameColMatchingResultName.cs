/*
 * Builds the view elements for one row of the rides search result grid, one method per column: a
 * span for the name, a span for the ride description, a disabled text box showing a category
 * description, and a disabled date-time box for the publish date. Each method takes the column
 * element as parent, the row's value node and a row index. The row index is appended to a fixed
 * path string, so each row gets its own ids. Each element gets this controller and a delegate that
 * reads its field from item.Value whenever it is called, while Text or Value is set once here.
 * When the row has a value and the field is non-null and enabled, the field node is tagged with an
 * identifier whose name is built from the same path and row index.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// Controller class for the management of Rides
    /// </summary>
    public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<Models.RidesManagementModel> {
        
        /// <summary>
        /// Initializes the nameCol instance
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn, AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The span is constructed with null, where the text box and date box below receive a
            // key string ending in '@'.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tmpHelperVariableTPTZEQ1_62BQBSMXGWUDELB082 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            tmpHelperVariableTPTZEQ1_62BQBSMXGWUDELB082.Controller = this;
            // The row suffix keeps ids distinct across rows: row index 3 gives
            // ..._spnMatchingResultName_3.
            tmpHelperVariableTPTZEQ1_62BQBSMXGWUDELB082.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
            // The anonymous method captures item and casts item.Value to the generated model type
            // on each call, so it returns whatever Name object item.Value holds when it is
            // invoked, not when the span is built.
            tmpHelperVariableTPTZEQ1_62BQBSMXGWUDELB082.ValueNode = delegate() {
                return ((AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryResultSetModelGenerated)(item.Value)).Name;
            }
            ;
            tmpHelperVariableTPTZEQ1_62BQBSMXGWUDELB082.ParentElement = nameColColumn;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnElement = tmpHelperVariableTPTZEQ1_62BQBSMXGWUDELB082;
            // Text is set to the Name wrapper only when both the row and Name have a value;
            // otherwise it is null, which also makes the type test below false.
            returnElement.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
            // Only a formatted sentence wrapper gets the extra attribute; a plain string wrapper
            // leaves Attributes unchanged.
            if ((returnElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence = returnElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each sentence value becomes an object with an empty Resource and its text as
                // Translation, so values "A" and one without a value yield two entries with
                // Translation "A" and "".
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentence.Values) {
                    sentenceValues.Add(new {
                        Resource = string.Empty,
                        Translation = value.HasValue ? value.Value : string.Empty
                    });
                }
                // The list is stored in the data-sentencevalues attribute through the helper that
                // serializes for HTML attribute values.
                returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // HasValue is tested first, so item.Value is not read for an empty row. The
            // ReferenceEquals test keeps IsEnabled from being read on a null Name, and a disabled
            // Name gets no node id.
            if (item.HasValue && !object.ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled) {
                // The identifier wraps the Name node and carries the same string as the span's Id,
                // so the model field and the span can be matched by name.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier mvcNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                mvcNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = mvcNodeId;
            }
            return returnElement;
        }
        
        /// <summary>
        /// Initializes the rideDescriptionColumn instance
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRideDescriptionMatchingResultRideDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement rideDescriptionColumn, AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tmpHelperVariableenulcn_62BQBSMXGWUDELB0A9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            tmpHelperVariableenulcn_62BQBSMXGWUDELB0A9.Controller = this;
            // The id follows the name span's pattern with the ride description segment; row index
            // 0 gives ..._spnMatchingResultRideDescription_0.
            tmpHelperVariableenulcn_62BQBSMXGWUDELB0A9.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRideDescription_spnMatchingResultRideDescription_{0}", rowIdxResultList);
            tmpHelperVariableenulcn_62BQBSMXGWUDELB0A9.ValueNode = delegate() {
                return ((AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryResultSetModelGenerated)(item.Value)).RideDescription;
            }
            ;
            tmpHelperVariableenulcn_62BQBSMXGWUDELB0A9.ParentElement = rideDescriptionColumn;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan returnElement = tmpHelperVariableenulcn_62BQBSMXGWUDELB0A9;
            // As with the name, Text stays null when the row or the ride description has no value.
            returnElement.Text = (item.HasValue && item.Value.RideDescription.HasValue ? item.Value.RideDescription : null);
            if ((returnElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence = returnElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentence.Values) {
                    sentenceValues.Add(new {
                        Resource = string.Empty,
                        Translation = value.HasValue ? value.Value : string.Empty
                    });
                }
                returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // RideDescription is tagged under the same three conditions as Name, with a node name
            // equal to this span's Id.
            if (item.HasValue && !object.ReferenceEquals(item.Value.RideDescription, null) && item.Value.RideDescription.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier mvcNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.RideDescription);
                mvcNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRideDescription_spnMatchingResultRideDescription_{0}", rowIdxResultList);
                item.Value.RideDescription.NodeId = mvcNodeId;
            }
            return returnElement;
        }
        
        /// <summary>
        /// Initializes the categoryColumnColumn instance
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCategoryColumnCategoryElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement categoryColumnColumn, AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // One empty string wrapper is created and assigned to both HelpText and Title below.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _temporalVariable5UR981S_62BQBSMXGWUDELB139 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // The constructor key ends in '@' and has no row index, so it is identical for every
            // row, whereas Id and Name below carry the index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox tmpHelperVariable5k3_10_62BQBSMXGWUDELB109 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCategoryColumn_txtCategory@");
            tmpHelperVariable5k3_10_62BQBSMXGWUDELB109.Controller = this;
            tmpHelperVariable5k3_10_62BQBSMXGWUDELB109.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCategoryColumn_txtCategory_{0}", rowIdxResultList);
            // Name is set to the same string as Id, for example ..._txtCategory_2 for row index 2.
            tmpHelperVariable5k3_10_62BQBSMXGWUDELB109.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCategoryColumn_txtCategory_{0}", rowIdxResultList);
            // ValueNode points at the CategoryCode node, while Value below holds a looked-up
            // description, so the two differ in content.
            tmpHelperVariable5k3_10_62BQBSMXGWUDELB109.ValueNode = delegate() {
                return ((AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryResultSetModelGenerated)(item.Value)).CategoryCode;
            }
            ;
            // The box is created disabled, so it shows the category rather than taking input.
            tmpHelperVariable5k3_10_62BQBSMXGWUDELB109.IsEnabled = false;
            tmpHelperVariable5k3_10_62BQBSMXGWUDELB109.ParentElement = categoryColumnColumn;
            tmpHelperVariable5k3_10_62BQBSMXGWUDELB109.HelpText = _temporalVariable5UR981S_62BQBSMXGWUDELB139;
            tmpHelperVariable5k3_10_62BQBSMXGWUDELB109.Title = _temporalVariable5UR981S_62BQBSMXGWUDELB139;
            // Item.Value and CategoryCode are used here without the HasValue and null checks
            // applied further down. With a code present, the text shown is the description that
            // the category reference cache returns for that code under "CALVALIO", not the raw code;
            // with no code, the text is empty.
            tmpHelperVariable5k3_10_62BQBSMXGWUDELB109.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((item.Value.CategoryCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache.Instance.Get(item.Value.CategoryCode.Value, "CALVALIO").Description.Value : string.Empty));
            tmpHelperVariable5k3_10_62BQBSMXGWUDELB109.MaxLength = 100;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox returnElement = tmpHelperVariable5k3_10_62BQBSMXGWUDELB109;
            // The node id name is identical to the text box Id and Name; it is attached only when
            // the row has a value and CategoryCode is non-null and enabled.
            if (item.HasValue && !object.ReferenceEquals(item.Value.CategoryCode, null) && item.Value.CategoryCode.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier mvcNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CategoryCode);
                mvcNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCategoryColumn_txtCategory_{0}", rowIdxResultList);
                item.Value.CategoryCode.NodeId = mvcNodeId;
            }
            return returnElement;
        }
        
        /// <summary>
        /// Initializes the publishDateColColumn instance
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPublishDateColMatchingResultPublishDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement publishDateColColumn, AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _temporalVariable5UR981S_62BQBSMXGWUDELB139 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // As with the category box, the constructor key ends in '@' and is the same for all
            // rows; the shared empty wrapper again fills HelpText and Title.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox tmpHelperVariable5k3_62BQBSMXGWUDELB124 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishDateCol_dtmbMatchingResultPublishDate@");
            tmpHelperVariable5k3_62BQBSMXGWUDELB124.Controller = this;
            tmpHelperVariable5k3_62BQBSMXGWUDELB124.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishDateCol_dtmbMatchingResultPublishDate_{0}", rowIdxResultList);
            tmpHelperVariable5k3_62BQBSMXGWUDELB124.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishDateCol_dtmbMatchingResultPublishDate_{0}", rowIdxResultList);
            tmpHelperVariable5k3_62BQBSMXGWUDELB124.ValueNode = delegate() {
                return ((AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryResultSetModelGenerated)(item.Value)).PublishDate;
            }
            ;
            tmpHelperVariable5k3_62BQBSMXGWUDELB124.IsEnabled = false;
            tmpHelperVariable5k3_62BQBSMXGWUDELB124.ParentElement = publishDateColColumn;
            tmpHelperVariable5k3_62BQBSMXGWUDELB124.HelpText = _temporalVariable5UR981S_62BQBSMXGWUDELB139;
            tmpHelperVariable5k3_62BQBSMXGWUDELB124.Title = _temporalVariable5UR981S_62BQBSMXGWUDELB139;
            // Value is taken from item.Value's PublishDate here, with no HasValue test, while the
            // delegate above reads the same field again whenever it is called.
            tmpHelperVariable5k3_62BQBSMXGWUDELB124.Value = ((AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryResultSetModelGenerated)(item.Value)).PublishDate;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox returnElement = tmpHelperVariable5k3_62BQBSMXGWUDELB124;
            // The controller's ValidateWorkingHours method receives the finished element and the
            // key "item_PublishDate", and its boolean result is wrapped and stored on the element.
            // It runs after Value is assigned, so the element it receives already carries the
            // date.
            returnElement.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(returnElement, "item_PublishDate"));
            if (item.HasValue && !object.ReferenceEquals(item.Value.PublishDate, null) && item.Value.PublishDate.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier mvcNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.PublishDate);
                // Unlike the other three columns, this node name adds "_txt_" before the row
                // index. For row index 4 it is ..._dtmbMatchingResultPublishDate_txt_4, while the
                // box Id is ..._dtmbMatchingResultPublishDate_4.
                mvcNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishDateCol_dtmbMatchingResultPublishDate_txt_{0}", rowIdxResultList);
                item.Value.PublishDate.NodeId = mvcNodeId;
            }
            return returnElement;
        }
    }
}
