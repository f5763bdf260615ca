/*
 * Builds the view-element tree for the delivery panel's list of proposals ready for submission. A
 * field set under _frmContent holds a div, and that div holds a repeater bound to
 * Model.ProposalsList. Each of these three fixed elements is built once: its initializer does
 * nothing while its field is set, and otherwise calls the next initializer before adding that
 * child. The repeater builds each row through a creator delegate. Row content comes from per-row
 * methods that take the parent element, the list item and the row index and return a new element,
 * with the row index appended to each ID so rows do not collide.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Helpers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    public abstract partial class DeliveryPanelControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.DeliveryPanelModel>
    {
		public virtual void InitializeProposalsReadyForSubmissionElement()
		{
			// The null check means repeated calls keep the existing field set; ParentElement reads
			// _frmContent as it is now, so if that field is still null the field set gets no
			// parent.
			if(_fdsProposalsReadyForSubmission == null)
			{
				var legend = new StringValueWrapper("Proposals Ready For Submission");
				this._fdsProposalsReadyForSubmission = new MVCViewFieldSet(@"BusinessLine.Tendering.DeliveryPanel.fdsProposalsReadyForSubmission")
				{
					Controller = this,
					Id = @"fdsProposalsReadyForSubmission",
					InvisibleCssClass = @"NoPadding",
					ParentElement = _frmContent,
					SentenceCode = @"BusinessLine.Tendering.DeliveryPanel.fdsProposalsReadyForSubmission",
				};
				_fdsProposalsReadyForSubmission.Legend = new StringValueWrapper("Proposals Ready For Submission");
				_fdsProposalsReadyForSubmission.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child initializer reads _fdsProposalsReadyForSubmission as its parent, so
				// the field must be assigned above before this call is made.
				InitializeProposalsReadyForSubmissionMainElement();
				_fdsProposalsReadyForSubmission.ChildElements.Add(_divProposalsReadyForSubmissionMain);
			}
		}

		public virtual void InitializeProposalsReadyForSubmissionMainElement()
		{
			if(_divProposalsReadyForSubmissionMain == null)
			{
				this._divProposalsReadyForSubmissionMain = new MVCViewDiv(null)
				{
					Controller = this,
					Id = @"divProposalsReadyForSubmissionMain",
					ParentElement = _fdsProposalsReadyForSubmission,
				};
				_divProposalsReadyForSubmissionMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// As above, _divProposalsReadyForSubmissionMain must already be assigned so the
				// repeater picks it up as ParentElement.
				InitializeProposalsReadyForSubmissionMainProposalsElement();
				_divProposalsReadyForSubmissionMain.ChildElements.Add(_divProposalsReadyForSubmissionMainRptProposals);
			}
		}

		public virtual void InitializeProposalsReadyForSubmissionMainProposalsElement()
		{
			if(_divProposalsReadyForSubmissionMainRptProposals == null)
			{
				// The ValueNode lambda reads Model.ProposalsList each time it is evaluated, not
				// when the repeater is constructed.
				this._divProposalsReadyForSubmissionMainRptProposals = new MVCViewRepeater(null)
				{
					Controller = this,
					Id = @"divProposalsReadyForSubmissionMain_rptProposals",
					ValueNode = () => (Model.ProposalsList),
					ParentElement = _divProposalsReadyForSubmissionMain,
				} ;
				// The delegate builds one row: a repeater element for the row index, one item
				// inside it, and the proposal box as that item's only element.
				MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ProposalDeliveryModelValueNode> rptRptProposalsElementCreator = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ProposalDeliveryModelValueNode>(
				(rowIdxProposals, item) =>
				{
					var rptRptProposalsElement = new MVCViewRepeaterElement(_divProposalsReadyForSubmissionMainRptProposals, rowIdxProposals)
					{
						Controller = this,
					};

					MVCViewRepeaterElementItem rptRptProposalsElementItem = new MVCViewRepeaterElementItem(rptRptProposalsElement);
					rptRptProposalsElementItem.ParentElement = rptRptProposalsElement;
					rptRptProposalsElement.Items.Add(rptRptProposalsElementItem);
					// The row index is passed down so every nested ID is unique per row; for row 2
					// the box gets the ID divProposalMain_2.
					var divproposalMain = InitializeProposalMainElement(rptRptProposalsElementItem, item, rowIdxProposals);
					rptRptProposalsElementItem.Elements.Add(divproposalMain);


					return rptRptProposalsElement;
				});
				// Unlike ValueNode, this argument is evaluated now, so the element creator keeps
				// the list object that Model.ProposalsList refers to at initialization.
				_divProposalsReadyForSubmissionMainRptProposals.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ProposalDeliveryModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.ProposalDeliveryModel>(Model.ProposalsList, rptRptProposalsElementCreator);
				// A node identifier is attached only when the list exists and is enabled. Its name
				// matches the repeater's Id, so a null or disabled list is left without a NodeId.
				if(!object.ReferenceEquals(Model.ProposalsList, null) && Model.ProposalsList.IsEnabled)
				{
					var divProposalsReadyForSubmissionMainRptProposalsNodeId  = new MVCViewElementNodeIdentifier(Model.ProposalsList);
					divProposalsReadyForSubmissionMainRptProposalsNodeId.Name = @"divProposalsReadyForSubmissionMain_rptProposals";
					Model.ProposalsList.NodeId = divProposalsReadyForSubmissionMainRptProposalsNodeId;
				}
			}
		}

		/// <summary>
		/// Builds one proposal's outer box. The Add calls fix the child order: top row, line break,
		/// selection, submission label, line break, bottom section. Each child is given div1 as its
		/// parent.
		/// </summary>
		public virtual MVCViewDiv InitializeProposalMainElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProposalDeliveryModelValueNode item, int rowIdxProposals)
		{
			 var div1= new MVCViewDiv(null)
			{
				Controller = this,
				Id = string.Format(@"divProposalMain_{0}", rowIdxProposals),
				CssClass = @"MainColor8 PaddingBottom5 PaddingTop5 PaddingLeft5 ClearBoth proposalBox MarginBottom",
				ParentElement = parent,
			};
			div1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var divproposalReadyForSubmissionMainTop = InitializeProposalReadyForSubmissionMainTopElement(div1, item, rowIdxProposals);
			div1.ChildElements.Add(divproposalReadyForSubmissionMainTop);
			var breakline2 = InitializeProposalMainbreakline2Element(div1, item, rowIdxProposals);
			div1.ChildElements.Add(breakline2);
			var divselection = InitializeSelectionDivElement(div1, item, rowIdxProposals);
			div1.ChildElements.Add(divselection);
			var lblsubmission = InitializeSubmissionLabelElement(div1, item, rowIdxProposals);
			div1.ChildElements.Add(lblsubmission);
			var breakline3 = InitializeProposalMainbreakline3Element(div1, item, rowIdxProposals);
			div1.ChildElements.Add(breakline3);
			var divproposalReadyToSubmissionMainBottom = InitializeProposalReadyToSubmissionMainBottomElement(div1, item, rowIdxProposals);
			div1.ChildElements.Add(divproposalReadyToSubmissionMainBottom);
			return div1;
		}

		/// <summary>
		/// Builds the header row of a proposal box: the name span followed by four more spans,
		/// added in this order with div1 as their parent.
		/// </summary>
		public virtual MVCViewDiv InitializeProposalReadyForSubmissionMainTopElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProposalDeliveryModelValueNode item, int rowIdxProposals)
		{
			 var div1= new MVCViewDiv(null)
			{
				Controller = this,
				Id = string.Format(@"divProposalReadyForSubmissionMainTop_{0}", rowIdxProposals),
				ParentElement = parent,
			};
			div1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var spnproposalName = InitializeProposalNameElement(div1, item, rowIdxProposals);
			div1.ChildElements.Add(spnproposalName);
			var spninvalidProposal = InitializeInvalidProposalElement(div1, item, rowIdxProposals);
			div1.ChildElements.Add(spninvalidProposal);
			var spnchangeSubmissionTypeP3Gen = InitializeChangeSubmissionTypeP3GenElement(div1, item, rowIdxProposals);
			div1.ChildElements.Add(spnchangeSubmissionTypeP3Gen);
			var spnbaseProposalGen = InitializeBaseProposalGenElement(div1, item, rowIdxProposals);
			div1.ChildElements.Add(spnbaseProposalGen);
			var spnvariantProposalGen = InitializeVariantProposalGenElement(div1, item, rowIdxProposals);
			div1.ChildElements.Add(spnvariantProposalGen);
			return div1;
		}

		public virtual MVCViewSpan InitializeProposalNameElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProposalDeliveryModelValueNode item, int rowIdxProposals)
		{
			// The caption is "PROPOSAL - {0}" filled with the item's reference; a reference of ABC
			// gives "PROPOSAL - ABC". HelpText and Title share this one instance.
			StringFormatValueWrapper stringFormatInstance = new StringFormatValueWrapper
			{
				FormatString =  new StringValueWrapper("PROPOSAL - {0}"),
				Values = new CustomList<IValueWrapper<string>>(
					new IValueWrapper<string>[] { item.Value.Reference })
			};
			var span1= new MVCViewSpan("BusinessLine.Tendering.DeliveryPanel.SpnProposalName")
			{
				Controller = this,
				Id = string.Format(@"spnProposalName_{0}", rowIdxProposals),
				CssClass = @"ws_ellipsis pull-left TextBold",
				ParentElement = parent,
				HelpText = stringFormatInstance,
				Title = stringFormatInstance,
				Text = new StringFormatValueWrapper
				{
					FormatString =  new StringValueWrapper("PROPOSAL - {0}"),
					Values = new CustomList<IValueWrapper<string>>(
						new IValueWrapper<string>[] { item.Value.Reference })
				} ,
			};
			// Text was just assigned a StringFormatValueWrapper, so this branch runs for every
			// row. It serializes the format argument into data-sentencevalues as JSON, and uses an
			// empty string when the reference has no value.
			if (span1.Text is StringFormatValueWrapper)
			{
			    List<object> spnProposalNameSentenceData = new List<object>
			    {
			        new { Value = item.Value.Reference.HasValue ? item.Value.Reference.Value.ToString() : string.Empty }
			    };
			    span1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnProposalNameSentenceData);
			}
			// A click posts through Ajax to CloseModalAndRedirect on DeliveryPanel in AREA_NAME
			// and blocks the form meanwhile. The uniqueIdentifier argument is the item's
			// UniqueIdentifier, read when the row is built.
			span1.OnClick.Add(new MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME,
				ControllerName = @"DeliveryPanel",
				ActionName = @"CloseModalAndRedirect",
				UseAjax = true,
				BlockForm = true,
				Method = System.Web.Mvc.HttpVerbs.Post,
				Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument
				{
					Name = @"uniqueIdentifier",
					Value = item.Value.UniqueIdentifier
				}
				)
			});
			// The key combines the controller and action names used by the click trigger above, so
			// both refer to the same action.
			GetServiceActionConfiguration(new string[] { @"DeliveryPanel.CloseModalAndRedirect" }, span1);
			return span1;
		}
	}
}
