/*
 * Builds, on first call only, the view-element tree for a contract notice's "Additional Comments"
 * and "Main Contacts" sections. Each Initialize method returns at once if its field is already
 * set. Otherwise it creates the element, stores it in that field, gives it an empty child
 * collection, calls the initializer for each child and then adds that child's field. Because a
 * parent is stored before its children are built, each child can read the parent field for its
 * ParentElement. One cell holds two spans: one shows the notice's additional information to users
 * with access to the contract notice, and the other shows "N/A" to everyone else.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Contract Notice MVC ViewController
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// Builds the "Additional Comments" fieldset. Its ParentElement is read from the form-row
		/// cell field at the moment this runs, so that cell must already be built for the link to
		/// be set. The constructor's key and SentenceCode are the same string, and the legend text
		/// is given literally.
		/// </summary>
		public virtual void InitializeAdditionalCommentsP2GenElement()
		{

			if (_fdsAdditionalCommentsP2Gen == null)
			{
				var additionalCommentsP2GenLegend = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Additional Comments");
				_fdsAdditionalCommentsP2Gen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsAdditionalCommentsP2Gen")
				{
					Controller = this,
					Id = "fdsAdditionalCommentsP2Gen",
					ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowAdditionalCommentsTdCell1,
					SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsAdditionalCommentsP2Gen"
				};
				_fdsAdditionalCommentsP2Gen.Legend = additionalCommentsP2GenLegend;
				_fdsAdditionalCommentsP2Gen.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// This must run before the Add below: the Add adds whatever the detail-table field
				// holds, which is only filled by this call.
				InitializeAdditionalCommentsP2GenDetailElement();
				_fdsAdditionalCommentsP2Gen.ChildElements.Add(_fdsAdditionalCommentsP2GenTblDetail);
			}
		}
		/// <summary>
		/// Builds the form table inside the fieldset. It takes the fieldset field as its parent,
		/// which is already assigned when it is reached through
		/// InitializeAdditionalCommentsP2GenElement.
		/// </summary>
		public virtual void InitializeAdditionalCommentsP2GenDetailElement()
		{

			if (_fdsAdditionalCommentsP2GenTblDetail == null)
			{
				_fdsAdditionalCommentsP2GenTblDetail = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller = this,
					Id = "fdsAdditionalCommentsP2Gen_tblDetail",
					CssClass = "Form",
					ParentElement = _fdsAdditionalCommentsP2Gen
				};
				// Tables keep their rows in ChildElements, while rows keep their cells in a
				// separate Cells collection, as the row method below shows.
				_fdsAdditionalCommentsP2GenTblDetail.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeAdditionalCommentsP2GenDetailRow1Element();
				_fdsAdditionalCommentsP2GenTblDetail.ChildElements.Add(_fdsAdditionalCommentsP2GenTblDetailTrRow1);
			}
		}
		public virtual void InitializeAdditionalCommentsP2GenDetailRow1Element()
		{

			if (_fdsAdditionalCommentsP2GenTblDetailTrRow1 == null)
			{
				_fdsAdditionalCommentsP2GenTblDetailTrRow1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsAdditionalCommentsP2Gen_tblDetail_trRow1",
					ParentElement = _fdsAdditionalCommentsP2GenTblDetail
				};
				// Rows use a dedicated cell collection rather than the generic element collection
				// used by tables and cells.
				_fdsAdditionalCommentsP2GenTblDetailTrRow1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeAdditionalCommentsP2GenDetailRow1Cell1Element();
				_fdsAdditionalCommentsP2GenTblDetailTrRow1.Cells.Add(_fdsAdditionalCommentsP2GenTblDetailTrRow1TdCell1);
			}
		}
		/// <summary>
		/// Builds the single cell that holds both spans. The comments span is added first and the
		/// "N/A" span second, so that is their order within the cell.
		/// </summary>
		public virtual void InitializeAdditionalCommentsP2GenDetailRow1Cell1Element()
		{

			if (_fdsAdditionalCommentsP2GenTblDetailTrRow1TdCell1 == null)
			{
				_fdsAdditionalCommentsP2GenTblDetailTrRow1TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAdditionalCommentsP2Gen_tblDetail_trRow1_tdCell1",
					ParentElement = _fdsAdditionalCommentsP2GenTblDetailTrRow1
				};
				_fdsAdditionalCommentsP2GenTblDetailTrRow1TdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeAdditionalCommentsGenElement();
				_fdsAdditionalCommentsP2GenTblDetailTrRow1TdCell1.ChildElements.Add(_spnAdditionalCommentsGen);
				InitializeNA6GenElement();
				_fdsAdditionalCommentsP2GenTblDetailTrRow1TdCell1.ChildElements.Add(_spnNA6Gen);
			}
		}
		/// <summary>
		/// Builds the span that shows the notice's AditionalInfo. ValueNode and IsVisible are
		/// delegates, so they read the Model each time they are invoked, not once here. Text is set
		/// once from the Model at build time.
		/// </summary>
		public virtual void InitializeAdditionalCommentsGenElement()
		{

			if (_spnAdditionalCommentsGen == null)
			{
				_spnAdditionalCommentsGen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
				{
					Controller = this,
					Id = "spnAdditionalCommentsGen",
					ValueNode = delegate()
					{
						return Model.CurrentNotice.Value.AditionalInfo;
					}
					,
					IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate()
					{
						// This is the exact inverse of the "N/A" span's condition, so for a given
						// access value only one of the two spans in the cell is visible.
						return Model.HasAccessToContractNotice.Value.Value;
					}),
					ParentElement = _fdsAdditionalCommentsP2GenTblDetailTrRow1TdCell1,
					TextMode = global::Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.JsonAjax
				};
				// The text is null when there is no current notice or when AditionalInfo has no
				// value. Otherwise the AditionalInfo wrapper itself is used, not a copied string.
				_spnAdditionalCommentsGen.Text = (Model.CurrentNotice.HasValue) ? (Model.CurrentNotice.Value.AditionalInfo).HasValue ? Model.CurrentNotice.Value.AditionalInfo : null : null;
				// The sentence-values attribute is written only for format-string text. It holds
				// one {Id, Value} entry per format value, in order, with Id always empty and
				// missing values turned into empty strings. For example, two values, one of them
				// missing, give two entries whose Values are the present string and "".
				if (_spnAdditionalCommentsGen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var __valueList = new global::System.Collections.Generic.List<object>();
					var __valueList1 = _spnAdditionalCommentsGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var __value in __valueList1.Values)
					{
						__valueList.Add(new { Id = string.Empty, Value = (__value.HasValue ? __value.Value : string.Empty) });
					}
					_spnAdditionalCommentsGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__valueList);
				}
				// Links the model's AditionalInfo node to this span by giving it a node identifier
				// named "spnAdditionalCommentsGen". This happens only when the notice exists,
				// AditionalInfo is non-null and the node is enabled, so any existing NodeId is
				// left untouched in all other cases.
				if (Model.CurrentNotice.HasValue)
				{
					if ((Model.CurrentNotice.Value.AditionalInfo) != null)
					{
						if ((Model.CurrentNotice.Value.AditionalInfo).IsEnabled)
						{
							var __resourceTextNodeId1 = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.AditionalInfo)
							{
								Name = "spnAdditionalCommentsGen"
							};
							Model.CurrentNotice.Value.AditionalInfo.NodeId = __resourceTextNodeId1;
						}
					}
				}
			}
		}
		/// <summary>
		/// Builds the placeholder span. It uses a single "N/A" wrapper instance for help text,
		/// title and text, and it is visible only when the user has no access to the contract
		/// notice.
		/// </summary>
		public virtual void InitializeNA6GenElement()
		{
			if (_spnNA6Gen == null)
			{
				var nA6GenText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("N/A");
				_spnNA6Gen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnNA6Gen")
				{
					Controller = this,
					Id = "spnNA6Gen",
					IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate()
					{
						return !Model.HasAccessToContractNotice.Value.Value;
					}),
					ParentElement = _fdsAdditionalCommentsP2GenTblDetailTrRow1TdCell1,
					HelpText = nA6GenText,
					Title = nA6GenText,
					Text = nA6GenText
				};
				// This uses the same sentence-values logic as the comments span, applied to this
				// span's own Text.
				if (_spnNA6Gen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var __valueList = new global::System.Collections.Generic.List<object>();
					var __valueList1 = _spnNA6Gen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var __value in __valueList1.Values)
					{
						__valueList.Add(new { Id = string.Empty, Value = (__value.HasValue ? __value.Value : string.Empty) });
					}
					_spnNA6Gen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__valueList);
				}
			}
		}
		/// <summary>
		/// Builds the form row for the contacts section. Its visibility is re-evaluated through a
		/// delegate and is true only when the current notice has a contact and that contact has a
		/// street address. The condition reads CurrentNotice.Value without first checking
		/// CurrentNotice.HasValue.
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormRowContactsElement()
		{

			if (_tblContainerTrRow2TdCell1TblFormTrRowContacts == null)
			{
				_tblContainerTrRow2TdCell1TblFormTrRowContacts = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "tblContainer_trRow2_tdCell1_tblForm_trRowContacts",
					IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate()
					{
						return Model.CurrentNotice.Value.Contact.HasValue && Model.CurrentNotice.Value.Contact.Value.StreetAddress.HasValue;
					}),
					ParentElement = _tblContainerTrRow2TdCell1TblForm
				};
				_tblContainerTrRow2TdCell1TblFormTrRowContacts.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cell must be built before it is added, because the Add reads the cell field
				// that this call fills.
				InitializeContainerRow2Cell1FormRowContactsCell1Element();
				_tblContainerTrRow2TdCell1TblFormTrRowContacts.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowContactsTdCell1);
			}
		}
		/// <summary>
		/// Builds the single cell of the contacts row and places the "Main Contacts" fieldset in it
		/// as its only child.
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormRowContactsCell1Element()
		{

			if (_tblContainerTrRow2TdCell1TblFormTrRowContactsTdCell1 == null)
			{
				_tblContainerTrRow2TdCell1TblFormTrRowContactsTdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tblContainer_trRow2_tdCell1_tblForm_trRowContacts_tdCell1",
					ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowContacts
				};
				_tblContainerTrRow2TdCell1TblFormTrRowContactsTdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeContactsP2GenElement();
				_tblContainerTrRow2TdCell1TblFormTrRowContactsTdCell1.ChildElements.Add(_fdsContactsP2Gen);
			}
		}
		/// <summary>
		/// Builds the "Main Contacts" fieldset. It follows the same pattern as the comments
		/// fieldset: a literal legend plus a sentence code equal to the constructor key, with a
		/// single detail table as its child.
		/// </summary>
		public virtual void InitializeContactsP2GenElement()
		{

			if (_fdsContactsP2Gen == null)
			{
				var contactsP2GenLegend = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Main Contacts");
				_fdsContactsP2Gen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsContactsP2Gen")
				{
					Controller = this,
					Id = "fdsContactsP2Gen",
					ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowContactsTdCell1,
					SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsContactsP2Gen"
				};
				_fdsContactsP2Gen.Legend = contactsP2GenLegend;
				_fdsContactsP2Gen.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeContactsP2GenDetailElement();
				_fdsContactsP2Gen.ChildElements.Add(_fdsContactsP2GenTblDetail);
			}
		}
		/// <summary>
		/// Builds the contacts form table with the "Form" CSS class. It then fills its first row
		/// through InitializeContactsP2GenDetailRow1Element and adds whatever that call leaves in
		/// the row field.
		/// </summary>
		public virtual void InitializeContactsP2GenDetailElement()
		{

			if (_fdsContactsP2GenTblDetail == null)
			{
				_fdsContactsP2GenTblDetail = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller = this,
					Id = "fdsContactsP2Gen_tblDetail",
					CssClass = "Form",
					ParentElement = _fdsContactsP2Gen
				};
				_fdsContactsP2GenTblDetail.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeContactsP2GenDetailRow1Element();
				_fdsContactsP2GenTblDetail.ChildElements.Add(_fdsContactsP2GenTblDetailTrRow1);
			}
		}
	}
}
#pragma warning restore 1591
