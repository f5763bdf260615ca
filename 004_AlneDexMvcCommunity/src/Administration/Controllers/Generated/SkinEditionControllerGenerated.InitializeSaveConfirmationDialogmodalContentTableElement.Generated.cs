/*
 * Builds, on first use, the view-element tree for the save confirmation dialog's content and its
 * cancel button, each node stored in an instance field that later calls reuse. The tree is a table
 * with one row and one "bWarning" cell holding two scrollable divs. The first div holds a repeater
 * that makes a span and a line break for each entry of Model.ConfirmMessages; the second holds two
 * fixed-text spans split by a line break. Each initializer creates its element before calling its
 * children's initializers, because each child reads its parent's field as ParentElement. Warning
 * 108 (member hides an inherited member) and 1591 (missing XML comment) are turned off here and
 * restored at the end.
 */
#pragma warning disable 108, 1591

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    #region Base class
    
    /// <summary>
    /// SkinEditionController generated base class
    /// </summary>
    public abstract partial class SkinEditionControllerGenerated:AlneDex.Mvc.Community.CommunityControllerBase<Models.SkinEditionModel>
    {
        /// <summary>
        /// Root of the content tree, parented to _mdboxSaveConfirmationDialog, so that field should
        /// be set before this runs or the table gets a null parent. A second call does nothing
        /// because of the null check, so the table and its row are never duplicated.
        /// </summary>
        public virtual void InitializeSaveConfirmationDialogmodalContentTableElement()
        {
            if ((object)_mdboxSaveConfirmationDialogTblmodalContentTable == null)
            {
                _mdboxSaveConfirmationDialogTblmodalContentTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
					Id = "mdboxSaveConfirmationDialog_tblmodalContentTable",
					ParentElement = _mdboxSaveConfirmationDialog
                };
				// The collection must exist before the Add below. The row initializer runs first
				// so its field is filled; if the row was already built, the initializer skips and
				// the existing row is added.
				_mdboxSaveConfirmationDialogTblmodalContentTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeSaveConfirmationDialogmodalContentTablerow1Element();
				_mdboxSaveConfirmationDialogTblmodalContentTable.ChildElements.Add(_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1);

            }
        }
		
		/// <summary>
		/// Makes the table's only row. It reads _mdboxSaveConfirmationDialogTblmodalContentTable as
		/// its parent, so calling it before the table initializer would leave the row with a null
		/// parent.
		/// </summary>
		public virtual void InitializeSaveConfirmationDialogmodalContentTablerow1Element()
        {
            if ((object)_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1 == null)
            {
                _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
					Id = "mdboxSaveConfirmationDialog_tblmodalContentTable_trrow1",
					ParentElement = _mdboxSaveConfirmationDialogTblmodalContentTable
                };
				// Rows take their cells in a dedicated cell collection rather than the generic
				// ChildElements collection the table and cell use.
				_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeSaveConfirmationDialogmodalContentTablerow1cell1Element();
				_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1.Cells.Add(_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1);

            }
        }
		
		/// <summary>
		/// The single cell carries the "bWarning" class and gets two children in a fixed order: the
		/// message-list div first, then the proceed-question div, which is also their order in
		/// ChildElements.
		/// </summary>
		public virtual void InitializeSaveConfirmationDialogmodalContentTablerow1cell1Element()
        {
            if ((object)_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1 == null)
            {
                _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
					Id = "mdboxSaveConfirmationDialog_tblmodalContentTable_trrow1_tdcell1",
					CssClass = "bWarning",
					ParentElement = _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1
                };
				_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeSaveConfirmationDialogmodalContentTablerow1cell1Warning1Element();
				_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1);

				InitializeSaveConfirmationDialogmodalContentTablerow1cell1Warning2Element();
				_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2);

            }
        }
		
		/// <summary>
		/// First div in the cell. Its style attribute fixes the height at 75px with overflow auto,
		/// so a long list of confirmation messages scrolls inside the box instead of growing the
		/// dialog.
		/// </summary>
		public virtual void InitializeSaveConfirmationDialogmodalContentTablerow1cell1Warning1Element()
        {
            if ((object)_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 == null)
            {
                _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
					Id = "mdboxSaveConfirmationDialog_tblmodalContentTable_trrow1_tdcell1_divWarning1",
					ParentElement = _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1
                };
				// Added through AddAttributes with wrapped key and value, unlike the spans further
				// down, which write the data-sentencevalues attribute straight into Attributes
				// with a plain string key.
				_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("overflow: auto; height: 75px; width:100%; position: relative");
				_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeConfirmMessagesRepeaterElement();
				_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements.Add(_rptConfirmMessagesRepeater);

            }
        }
		
		/// <summary>
		/// Sets up a repeater bound to Model.ConfirmMessages. Rows are not built here: the repeater
		/// gets a factory that is called with a row index and one StringValueNode item and returns
		/// that row's element.
		/// </summary>
		public virtual void InitializeConfirmMessagesRepeaterElement()
        {
			// Starts as null in every call, so the check below always creates a new factory when
			// the repeater itself is created.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode> ElementCreatorrptConfirmMessagesRepeater = null;
			Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier NodeIdrptConfirmMessagesRepeater;
			
            if ((object)_rptConfirmMessagesRepeater == null)
            {
                // ValueNode is a lambda, so the repeater reads Model.ConfirmMessages when it needs
                // it, not when this object is built.
                _rptConfirmMessagesRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null)
                {
                    Controller = this,
                    Id = "rptConfirmMessagesRepeater",
                    ValueNode = () => Model.ConfirmMessages,
                    ParentElement = _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning1
                };
                if (ElementCreatorrptConfirmMessagesRepeater == null)
                { 
					// Row factory. For index 2 it builds a repeater row, one item inside it, then
					// the span "spnMessagesSpan_2" followed by the line break "brkMessagesBL_2",
					// so each message ends with a line break.
					ElementCreatorrptConfirmMessagesRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>((rowIdxConfirmMessagesRepeater, item) =>
					{
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement rowConfirmMessagesRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_rptConfirmMessagesRepeater, rowIdxConfirmMessagesRepeater, null)
						{
							Controller = this,
						};
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem divwarning1ConfirmMessagesRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(rowConfirmMessagesRepeater, null)
						{
							
							ParentElement = rowConfirmMessagesRepeater
						};
						// The item is added to the row before the span and line break are added to
						// the item. Both children get the item as their parent, so the order of
						// Add calls here sets the render order.
						rowConfirmMessagesRepeater.Items.Add(divwarning1ConfirmMessagesRepeater);
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan messagesConfirmMessagesRepeater = InitializeMessagesSpanElement (divwarning1ConfirmMessagesRepeater, item, rowIdxConfirmMessagesRepeater);
						divwarning1ConfirmMessagesRepeater.Elements.Add(messagesConfirmMessagesRepeater);
				        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline messagesBLConfirmMessagesRepeater = InitializeMessagesBLElement (divwarning1ConfirmMessagesRepeater, item, rowIdxConfirmMessagesRepeater);
						divwarning1ConfirmMessagesRepeater.Elements.Add(messagesBLConfirmMessagesRepeater);

						
						return rowConfirmMessagesRepeater;
					});
				}
               
                // Unlike ValueNode, this passes the value Model.ConfirmMessages holds at this
                // moment to the elements creator, together with the row factory.
                _rptConfirmMessagesRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode, string>(Model.ConfirmMessages, ElementCreatorrptConfirmMessagesRepeater);

				// A node identifier named after the repeater is attached only when the collection
				// exists and is enabled. A null or disabled collection is left without a NodeId,
				// and the null check keeps IsEnabled from being read on null.
				if(!object.ReferenceEquals(Model.ConfirmMessages, null) && Model.ConfirmMessages.IsEnabled)
				{
					NodeIdrptConfirmMessagesRepeater = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ConfirmMessages);
					NodeIdrptConfirmMessagesRepeater.Name = "rptConfirmMessagesRepeater";
					Model.ConfirmMessages.NodeId = NodeIdrptConfirmMessagesRepeater;
				}
				
            }
        }
		
		/// <summary>
		/// Called once per repeater row by the factory. The row index makes the span Id unique, and
		/// the same string becomes the item's node identifier name, which ties the element to its
		/// model node.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMessagesSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, int rowIdxConfirmMessagesRepeater)
        {
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence;
			System.Collections.Generic.List<object> sentenceList;
			Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier NodeIdItem;

            var spnMessagesSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null){
                Controller = this,
                Id = string.Format("spnMessagesSpan_{0}", rowIdxConfirmMessagesRepeater),
                ValueNode = () => { return item; },
                CssClass = "bMessage",
                ParentElement = parent,
            };
			// The span shows the item itself only when it has a value. Otherwise Text is null, so
			// the type check below fails and no data-sentencevalues attribute is written.
			spnMessagesSpan.Text = item.HasValue ? item : null;
			// Only format-style texts get the attribute. Each format value becomes an object with
			// an empty Id and its content, or "" when it has no value. For example, values "a" and
			// one without a value give two entries, with Content "a" and "".
			if(spnMessagesSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				sentenceList = new System.Collections.Generic.List<object>();
				sentence = spnMessagesSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var sentenceValue in sentence.Values)
				{
					sentenceList.Add(new { Id = string.Empty, Content = sentenceValue.HasValue ? sentenceValue.Value : "" });
				}
				spnMessagesSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceList);
			}
			// Same rule as for the repeater: only a non-null, enabled item gets a node identifier,
			// here named like the span, e.g. "spnMessagesSpan_0" for the first row.
			if(!object.ReferenceEquals(item, null) && item.IsEnabled)
			{
				NodeIdItem = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item);
				NodeIdItem.Name = string.Format("spnMessagesSpan_{0}", rowIdxConfirmMessagesRepeater);
				item.NodeId = NodeIdItem;
			}
			
            return spnMessagesSpan;
        }
		
		/// <summary>
		/// Builds a new line break for each row, with no caching field, so each call returns a new
		/// element. The item argument is not read.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeMessagesBLElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, int rowIdxConfirmMessagesRepeater)
        {

            var brkMessagesBreakline = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null){
                Controller = this,
                Id = string.Format("brkMessagesBL_{0}", rowIdxConfirmMessagesRepeater),
                ParentElement = parent,
            };
            return brkMessagesBreakline;
        }
		
		/// <summary>
		/// Second div in the cell, with the same fixed 75px scrolling style. Its three children are
		/// added in the order span, line break, span, which is the order in which they appear.
		/// </summary>
		public virtual void InitializeSaveConfirmationDialogmodalContentTablerow1cell1Warning2Element()
        {
            if ((object)_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2 == null)
            {
                _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
					Id = "mdboxSaveConfirmationDialog_tblmodalContentTable_trrow1_tdcell1_divWarning2",
					ParentElement = _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1
                };
				_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("overflow: auto; height: 75px; width:100%; position: relative");
				_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeProceedSpan1Element();
				_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements.Add(_spnProceedSpan1);

				InitializeProceedBreaklineElement();
				_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements.Add(_brkProceedBreakline);

				InitializeProceedSpan2Element();
				_mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements.Add(_spnProceedSpan2);

            }
        }
		
		/// <summary>
		/// Passes a key string to the span's constructor, where the repeater spans pass null. The
		/// same text wrapper is used for help text, title and visible text, so the three always
		/// match.
		/// </summary>
		public virtual void InitializeProceedSpan1Element()
        {
            if ((object)_spnProceedSpan1 == null)
            {
				var textProceedSpan1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ("All the above connections are going to be lost if you proceed.");
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence;
				System.Collections.Generic.List<object> sentenceList;

                _spnProceedSpan1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Administration.SkinEdition.spnProceedSpan1"){
                    Controller = this,
                    Id = "spnProceedSpan1",
                    CssClass = "bMessage",
                    ParentElement = _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2,
                    HelpText = textProceedSpan1,
                    Title = textProceedSpan1,
                    Text = textProceedSpan1,
				}
				;

                // The text here is a plain StringValueWrapper, so data-sentencevalues is written
                // only if that object is also a format wrapper. The check is kept for the same
                // shape as the other text elements.
                if(_spnProceedSpan1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    sentenceList = new System.Collections.Generic.List<object>();
                    sentence = _spnProceedSpan1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var sentenceValue in sentence.Values)
                    {
                        sentenceList.Add(new { Id = string.Empty, Content = sentenceValue.HasValue ? sentenceValue.Value : "" });
                    }
                _spnProceedSpan1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceList);
                }
            }
        }
		
		/// <summary>
		/// Line break between the two proceed spans. It is cached in a field, unlike the per-row
		/// breaks, because only one exists.
		/// </summary>
		public virtual void InitializeProceedBreaklineElement()
        {
            if ((object)_brkProceedBreakline == null)
            {
                _brkProceedBreakline = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null){
                    Controller = this,
                    Id = "brkProceedBreakline",
                    ParentElement = _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2
                };
            }
        }
		
		/// <summary>
		/// Same pattern as the first proceed span, with the question text and its own key passed to
		/// the constructor.
		/// </summary>
		public virtual void InitializeProceedSpan2Element()
        {
            if ((object)_spnProceedSpan2 == null)
            {
				var textProceedSpan2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ("Do you want to proceed?");
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence;
				System.Collections.Generic.List<object> sentenceList;

                _spnProceedSpan2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Administration.SkinEdition.spnProceedSpan2"){
                    Controller = this,
                    Id = "spnProceedSpan2",
                    CssClass = "bMessage",
                    ParentElement = _mdboxSaveConfirmationDialogTblmodalContentTableTrrow1Tdcell1DivWarning2,
                    HelpText = textProceedSpan2,
                    Title = textProceedSpan2,
                    Text = textProceedSpan2,
				}
				;

                if(_spnProceedSpan2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    sentenceList = new System.Collections.Generic.List<object>();
                    sentence = _spnProceedSpan2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var sentenceValue in sentence.Values)
                    {
                        sentenceList.Add(new { Id = string.Empty, Content = sentenceValue.HasValue ? sentenceValue.Value : "" });
                    }
                _spnProceedSpan2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceList);
                }
            }
        }
		/// <summary>
		/// The cancel button is parented to the dialog itself, not to the content table, so it sits
		/// outside the table tree. The other initializers here do not call it, so something else
		/// has to call it.
		/// </summary>
		public virtual void InitializeSaveConfirmationCancelButtonElement()
        {
            if ((object)_btnSaveConfirmationCancelButton == null)
            {
				var textSaveConfirmationCancelButton = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ("Cancel");
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence;
				System.Collections.Generic.List<object> sentenceList;

                _btnSaveConfirmationCancelButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Administration.SkinEdition.btnSaveConfirmationCancelButton"){
                    Controller = this,
                    Id = "btnSaveConfirmationCancelButton",
                    CssClass = "FenlalioBlueButton3 HeaderUnderline TextAlignCenter",
                    ParentElement = _mdboxSaveConfirmationDialog,
                    HelpText = textSaveConfirmationCancelButton,
                    Title = textSaveConfirmationCancelButton,
                    Text = textSaveConfirmationCancelButton,
				}
				;

                if(_btnSaveConfirmationCancelButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    sentenceList = new System.Collections.Generic.List<object>();
                    sentence = _btnSaveConfirmationCancelButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var sentenceValue in sentence.Values)
                    {
                        sentenceList.Add(new { Id = string.Empty, Content = sentenceValue.HasValue ? sentenceValue.Value : "" });
                    }
                _btnSaveConfirmationCancelButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceList);
                }
                // Clicking calls the client-side JavaScript method CloseModalDialog with the this
                // literal set as its first argument, so closing happens in the browser. Because
                // this sits inside the null check, a second call never adds a second trigger.
                _btnSaveConfirmationCancelButton.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "CloseModalDialog",
                        InsertThisLiteralAsFirstArgument = true
                    }
                );
            }
        }
    }
    #endregion
}
#pragma warning restore 108, 1591
