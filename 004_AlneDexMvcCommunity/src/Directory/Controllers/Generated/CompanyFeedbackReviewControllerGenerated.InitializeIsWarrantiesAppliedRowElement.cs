/*
 * Lazily builds the view-element tree for two rows of a form table: one row shows a disabled
 * yes/no radio group for the feedback's "warranties applied" value, and the next shows a label and
 * the warranty purposes element. Each Initialize method returns at once if its field is already
 * set, so calling it again reuses the same element. A row method first stores the row in its field
 * and then calls its cell methods in order, and each cell method calls the method for its child.
 * Children read their parent from those fields, so parents must be built first. Row visibility is
 * stored as a delegate over the Model and checked when the wrapper is read, not when the row is
 * built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Resources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Directory.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Services.Community.Contracts.Tendering;
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
	public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<CompanyFeedbackReviewModel>
	{
		public virtual void InitializeIsWarrantiesAppliedRowElement()
		{
			// The null check makes the call idempotent, so every dependent element is created only
			// once per controller instance.
			if (this._trIsWarrantiesAppliedRow == null)
			{
				CompanyFeedbackReviewControllerGenerated current=(CompanyFeedbackReviewControllerGenerated)this;
				MVCViewTableRow var_trIsWarrantiesAppliedRow=new MVCViewTableRow((String)null);
				var_trIsWarrantiesAppliedRow.Controller=(MVCControllerBase)this;
				var_trIsWarrantiesAppliedRow.Id="trIsWarrantiesAppliedRow";
				MVCViewTableRow __trIsWarrantiesAppliedRowVisible=var_trIsWarrantiesAppliedRow;
				// The row is visible only when the feedback Type equals Procedure and
				// ProcedureRequest has a value. For example, Type = Procedure with no
				// ProcedureRequest gives false, and a Type with no value gives false. The lambda
				// reads Model.Feedback.Value directly, so it expects a feedback value whenever
				// visibility is checked.
				Func<System.Nullable<System.Boolean>> __trIsWarrantiesAppliedRowExpFunc=()=>{ return new System.Nullable<System.Boolean>((( base.Model.Feedback.Value.Type.HasValue && Object.Equals( base.Model.Feedback.Value.Type.Value, CompanyFeedbackTypeDataContract.Procedure) )) && ((base.Model.Feedback.Value.ProcedureRequest.HasValue)));};
				__trIsWarrantiesAppliedRowVisible.IsVisible=new DelegateValueWrapper<System.Nullable<System.Boolean>>(__trIsWarrantiesAppliedRowExpFunc);
				// The row hangs under the form table held in _fdsFormFieldSetP2GenTblFormTable,
				// which must already be set when this runs, or the parent link is null.
				var_trIsWarrantiesAppliedRow.ParentElement=(MVCViewElement)_fdsFormFieldSetP2GenTblFormTable;
				// The row is stored in its field before the cells are built, because each cell
				// method reads _trIsWarrantiesAppliedRow as its ParentElement.
				current._trIsWarrantiesAppliedRow=var_trIsWarrantiesAppliedRow;
				this._trIsWarrantiesAppliedRow.Cells=new MVCViewTableCellCollection();
				// Cells are built and added in the order label, field, validation, which sets
				// their order in the row. Building cell 1 first also creates the label that the
				// radio group links to in cell 2.
				this.InitializeIsWarrantiesAppliedRowCell1Element();
				this._trIsWarrantiesAppliedRow.Cells.Add(this._trIsWarrantiesAppliedRowTdCell1);
				this.InitializeIsWarrantiesAppliedRowCell2Element();
				this._trIsWarrantiesAppliedRow.Cells.Add(this._trIsWarrantiesAppliedRowTdCell2);
				this.InitializeIsWarrantiesAppliedRowCell3Element();
				this._trIsWarrantiesAppliedRow.Cells.Add(this._trIsWarrantiesAppliedRowTdCell3);
			}
		}

		public virtual void InitializeIsWarrantiesAppliedRowCell1Element()
		{
			if (this._trIsWarrantiesAppliedRowTdCell1 == null)
			{
				this._trIsWarrantiesAppliedRowTdCell1 = new MVCViewTableCell((String)null);
				this._trIsWarrantiesAppliedRowTdCell1.Controller = (MVCControllerBase)this;
				this._trIsWarrantiesAppliedRowTdCell1.Id="trIsWarrantiesAppliedRow_tdCell1";
				// Cell 1 holds the label. The second class aligns it to the top of the row.
				this._trIsWarrantiesAppliedRowTdCell1.CssClass="Label VerticalAlignTop";
				this._trIsWarrantiesAppliedRowTdCell1.ParentElement=(MVCViewElement)_trIsWarrantiesAppliedRow;
				this._trIsWarrantiesAppliedRowTdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				this.InitializeIsWarrantiesAppliedLabelElement();
				this._trIsWarrantiesAppliedRowTdCell1.ChildElements.Add(this._lblIsWarrantiesAppliedLabel);
			}
		}

		public virtual void InitializeIsWarrantiesAppliedLabelElement()
		{
			if (this._lblIsWarrantiesAppliedLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same literal text.
				StringValueWrapper var_anonWild=new StringValueWrapper("Warranties are applied?");
				this._lblIsWarrantiesAppliedLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblIsWarrantiesAppliedLabel");
				this._lblIsWarrantiesAppliedLabel.Controller = (MVCControllerBase)this;
				this._lblIsWarrantiesAppliedLabel.Id="lblIsWarrantiesAppliedLabel";
				this._lblIsWarrantiesAppliedLabel.ParentElement=(MVCViewElement)_trIsWarrantiesAppliedRowTdCell1;
				this._lblIsWarrantiesAppliedLabel.HelpText=var_anonWild;
				this._lblIsWarrantiesAppliedLabel.Title=var_anonWild;
				this._lblIsWarrantiesAppliedLabel.Text=var_anonWild;
				// The id must match the Id given to the radio group, so the label points at that
				// control.
				this._lblIsWarrantiesAppliedLabel.AssociatedElementId="rdbgIsWarrantiesApplied";
				// The data-sentencevalues attribute is written only when the text is a format
				// wrapper. Each format value becomes an object with an empty OriginalValue and its
				// string, or an empty string when it has no value. For example, the values "A" and
				// one unset value give
				// [{OriginalValue:"",StringValue:"A"},{OriginalValue:"",StringValue:""}].
				if (this._lblIsWarrantiesAppliedLabel.Text is StringFormatValueWrapper)
				{
					List<Object> var_temp_00001=new List<Object>();
					StringFormatValueWrapper var_formatWrapper=this._lblIsWarrantiesAppliedLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> var_IValueWrapper_00001 in var_formatWrapper.Values)
					{
						{
							var_temp_00001.Add(new
							{
								OriginalValue=String.Empty,
								StringValue=var_IValueWrapper_00001.HasValue ? var_IValueWrapper_00001.Value : string.Empty
							}
							     );
						}

					}

					this._lblIsWarrantiesAppliedLabel.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(var_temp_00001);
				}
			}
		}

		public virtual void InitializeIsWarrantiesAppliedRowCell2Element()
		{
			if (this._trIsWarrantiesAppliedRowTdCell2 == null)
			{
				this._trIsWarrantiesAppliedRowTdCell2 = new MVCViewTableCell((String)null);
				this._trIsWarrantiesAppliedRowTdCell2.Controller = (MVCControllerBase)this;
				this._trIsWarrantiesAppliedRowTdCell2.Id="trIsWarrantiesAppliedRow_tdCell2";
				this._trIsWarrantiesAppliedRowTdCell2.CssClass="Field";
				this._trIsWarrantiesAppliedRowTdCell2.ParentElement=(MVCViewElement)_trIsWarrantiesAppliedRow;
				this._trIsWarrantiesAppliedRowTdCell2.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				this.InitializeIsWarrantiesAppliedElement();
				this._trIsWarrantiesAppliedRowTdCell2.ChildElements.Add(this._rdbgIsWarrantiesApplied);
			}
		}

		public virtual void InitializeIsWarrantiesAppliedElement()
		{
			if (this._rdbgIsWarrantiesApplied == null)
			{
				// An empty wrapper is used for both HelpText and Title, so the control shows no
				// tooltip or help text of its own.
				StringValueWrapper var_anonWild=new StringValueWrapper("");
				CompanyFeedbackReviewControllerGenerated current=(CompanyFeedbackReviewControllerGenerated)this;
				MVCViewRadioButtonGroup var_rdbgIsWarrantiesApplied=new MVCViewRadioButtonGroup("Community.Directory.CompanyFeedbackReview.rdbgIsWarrantiesAppliedFalseText");
				var_rdbgIsWarrantiesApplied.Controller=(MVCControllerBase)this;
				var_rdbgIsWarrantiesApplied.Id="rdbgIsWarrantiesApplied";
				var_rdbgIsWarrantiesApplied.Name="rdbgIsWarrantiesApplied";
				MVCViewRadioButtonGroup __rdbgIsWarrantiesAppliedValueNode=var_rdbgIsWarrantiesApplied;
				// The value node is given as a delegate, so the group reads
				// Model.Feedback.Value.IsWarrantiesApplied each time it needs it and not once
				// here.
				Func<INode> __rdbgIsWarrantiesAppliedValueNodeExpFunc=()=>{ return base.Model.Feedback.Value.IsWarrantiesApplied;};
				__rdbgIsWarrantiesAppliedValueNode.ValueNode=__rdbgIsWarrantiesAppliedValueNodeExpFunc;
				// The group is rendered disabled, so on this review form it only shows the stored
				// answer.
				var_rdbgIsWarrantiesApplied.IsEnabled=false;
				var_rdbgIsWarrantiesApplied.ParentElement=(MVCViewElement)_trIsWarrantiesAppliedRowTdCell2;
				var_rdbgIsWarrantiesApplied.HelpText=var_anonWild;
				var_rdbgIsWarrantiesApplied.Title=var_anonWild;
				// The group is stored in its field before the steps below, since they go through
				// this._rdbgIsWarrantiesApplied.
				current._rdbgIsWarrantiesApplied=var_rdbgIsWarrantiesApplied;
				// This expects the label to be built already, which happens when cell 1 is
				// initialized before cell 2. Called alone, the link is whatever the label field
				// holds at that moment.
				this._rdbgIsWarrantiesApplied.AssociatedLabel=this._lblIsWarrantiesAppliedLabel;
				// A click posts back by Ajax to the ChangeIsWarrantiesApplied action of this
				// controller's area and controller. The form is submitted with it
				// (BypassFormSubmit is false) and is blocked until the request ends.
				this._rdbgIsWarrantiesApplied.OnClick.Add((MVCViewElementTrigger)new MVCViewElementPostBackTrigger(){AreaName=this.AreaName, ControllerName=this.ControllerName, BypassFormSubmit=false, ActionName="ChangeIsWarrantiesApplied", UseAjax=true, BlockForm=true});
				// The Yes and No items are built from the node as it is now, not through the
				// delegate above, so Model.Feedback must have a value when this runs. The last two
				// arguments are the sentence codes for the true and false texts.
				this._rdbgIsWarrantiesApplied.ItemCreator=new MVCViewRadioButtonBooleanCreator(this._rdbgIsWarrantiesApplied, base.Model.Feedback.Value.IsWarrantiesApplied, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Directory.CompanyFeedbackReview.rdbgIsWarrantiesAppliedTrueText", "Community.Directory.CompanyFeedbackReview.rdbgIsWarrantiesAppliedFalseText");
				// The node is tagged only when the feedback exists, its IsWarrantiesApplied node
				// is not null and that node is enabled. In that case the identifier gives the node
				// this element's name, label text and sentence code.
				if( base.Model.Feedback.HasValue && !Object.ReferenceEquals( base.Model.Feedback.Value.IsWarrantiesApplied, null) && base.Model.Feedback.Value.IsWarrantiesApplied.IsEnabled)
				{
					MVCViewElementNodeIdentifier _rdbgIsWarrantiesAppliedValueNodeUIConfiguration = new MVCViewElementNodeIdentifier(base.Model.Feedback.Value.IsWarrantiesApplied);
					_rdbgIsWarrantiesAppliedValueNodeUIConfiguration.Name="rdbgIsWarrantiesApplied";
					_rdbgIsWarrantiesAppliedValueNodeUIConfiguration.Label=new StringValueWrapper("Warranties are applied?");
					_rdbgIsWarrantiesAppliedValueNodeUIConfiguration.SentenceCode=new StringValueWrapper("Community.Directory.CompanyFeedbackReview.lblIsWarrantiesAppliedLabel");
					base.Model.Feedback.Value.IsWarrantiesApplied.NodeId = _rdbgIsWarrantiesAppliedValueNodeUIConfiguration;
				}

				// The service action key CompanyFeedbackReview.ChangeIsWarrantiesApplied and the
				// group are passed to the base class so it can apply that action's configuration
				// to the element.
				base.GetServiceActionConfiguration(new String[]{ "CompanyFeedbackReview.ChangeIsWarrantiesApplied" }, (MVCViewElement)this._rdbgIsWarrantiesApplied);
			}
		}

		public virtual void InitializeIsWarrantiesAppliedRowCell3Element()
		{
			if (this._trIsWarrantiesAppliedRowTdCell3 == null)
			{
				this._trIsWarrantiesAppliedRowTdCell3 = new MVCViewTableCell((String)null);
				this._trIsWarrantiesAppliedRowTdCell3.Controller = (MVCControllerBase)this;
				this._trIsWarrantiesAppliedRowTdCell3.Id="trIsWarrantiesAppliedRow_tdCell3";
				// The validation cell has no child elements here. It only reserves the third
				// column, styled as "Validation".
				this._trIsWarrantiesAppliedRowTdCell3.CssClass="Validation";
				this._trIsWarrantiesAppliedRowTdCell3.ParentElement=(MVCViewElement)_trIsWarrantiesAppliedRow;
			}
		}

		public virtual void InitializeWarrantiesRowElement()
		{
			if (this._trWarrantiesRow == null)
			{
				CompanyFeedbackReviewControllerGenerated current=(CompanyFeedbackReviewControllerGenerated)this;
				MVCViewTableRow var_trWarrantiesRow=new MVCViewTableRow((String)null);
				var_trWarrantiesRow.Controller=(MVCControllerBase)this;
				var_trWarrantiesRow.Id="trWarrantiesRow";
				MVCViewTableRow __trWarrantiesRowVisible=var_trWarrantiesRow;
				// The row is visible only when Type equals Procedure, IsWarrantiesApplied has a
				// value equal to true and WarrantyPurposesList has a value. For example, Procedure
				// with IsWarrantiesApplied = false hides it, and Procedure with true and a
				// purposes list shows it, so the value behind the radio group above controls this
				// row.
				Func<System.Nullable<System.Boolean>> __trWarrantiesRowExpFunc=()=>{ return new System.Nullable<System.Boolean>(((( base.Model.Feedback.Value.Type.HasValue && Object.Equals( base.Model.Feedback.Value.Type.Value, CompanyFeedbackTypeDataContract.Procedure) )) && (((base.Model.Feedback.Value.IsWarrantiesApplied.HasValue && Object.Equals( base.Model.Feedback.Value.IsWarrantiesApplied.Value, true) )) && ( base.Model.WarrantyPurposesList.HasValue))));};
				__trWarrantiesRowVisible.IsVisible=new DelegateValueWrapper<System.Nullable<System.Boolean>>(__trWarrantiesRowExpFunc);
				var_trWarrantiesRow.ParentElement=(MVCViewElement)_fdsFormFieldSetP2GenTblFormTable;
				// As with the row above, the field is set before the cells are built, because they
				// take _trWarrantiesRow as their parent.
				current._trWarrantiesRow=var_trWarrantiesRow;
				this._trWarrantiesRow.Cells=new MVCViewTableCellCollection();
				this.InitializeWarrantiesRowCell1Element();
				this._trWarrantiesRow.Cells.Add(this._trWarrantiesRowTdCell1);
				this.InitializeWarrantiesRowCell2Element();
				this._trWarrantiesRow.Cells.Add(this._trWarrantiesRowTdCell2);
				this.InitializeWarrantiesRowCell3Element();
				this._trWarrantiesRow.Cells.Add(this._trWarrantiesRowTdCell3);
			}
		}

		public virtual void InitializeWarrantiesRowCell1Element()
		{
			if (this._trWarrantiesRowTdCell1 == null)
			{
				this._trWarrantiesRowTdCell1 = new MVCViewTableCell((String)null);
				this._trWarrantiesRowTdCell1.Controller = (MVCControllerBase)this;
				this._trWarrantiesRowTdCell1.Id="trWarrantiesRow_tdCell1";
				this._trWarrantiesRowTdCell1.CssClass="Label VerticalAlignTop";
				this._trWarrantiesRowTdCell1.ParentElement=(MVCViewElement)_trWarrantiesRow;
				this._trWarrantiesRowTdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				this.InitializeWarrantiesLabelElement();
				this._trWarrantiesRowTdCell1.ChildElements.Add(this._lblWarrantiesLabel);
			}
		}

		public virtual void InitializeWarrantiesLabelElement()
		{
			if (this._lblWarrantiesLabel == null)
			{
				StringValueWrapper var_anonWild=new StringValueWrapper("Warranties");
				this._lblWarrantiesLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblWarrantiesLabel");
				this._lblWarrantiesLabel.Controller = (MVCControllerBase)this;
				this._lblWarrantiesLabel.Id="lblWarrantiesLabel";
				this._lblWarrantiesLabel.ParentElement=(MVCViewElement)_trWarrantiesRowTdCell1;
				this._lblWarrantiesLabel.HelpText=var_anonWild;
				this._lblWarrantiesLabel.Title=var_anonWild;
				this._lblWarrantiesLabel.Text=var_anonWild;
				// The label points at the element with id rptWarrantyPurposes, which is placed in
				// cell 2 of this row.
				this._lblWarrantiesLabel.AssociatedElementId="rptWarrantyPurposes";
				// This is the same sentence-values step as for the warranties-applied label,
				// applied to this label's text.
				if (this._lblWarrantiesLabel.Text is StringFormatValueWrapper)
				{
					List<Object> var_temp_00001=new List<Object>();
					StringFormatValueWrapper var_formatWrapper=this._lblWarrantiesLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> var_IValueWrapper_00001 in var_formatWrapper.Values)
					{
						{
							var_temp_00001.Add(new
							{
								OriginalValue=String.Empty,
								StringValue=var_IValueWrapper_00001.HasValue ? var_IValueWrapper_00001.Value : string.Empty
							}
							     );
						}

					}

					this._lblWarrantiesLabel.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(var_temp_00001);
				}
			}
		}

		public virtual void InitializeWarrantiesRowCell2Element()
		{
			if (this._trWarrantiesRowTdCell2 == null)
			{
				this._trWarrantiesRowTdCell2 = new MVCViewTableCell((String)null);
				this._trWarrantiesRowTdCell2.Controller = (MVCControllerBase)this;
				this._trWarrantiesRowTdCell2.Id="trWarrantiesRow_tdCell2";
				this._trWarrantiesRowTdCell2.CssClass="Field";
				this._trWarrantiesRowTdCell2.ParentElement=(MVCViewElement)_trWarrantiesRow;
				this._trWarrantiesRowTdCell2.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				// InitializeWarrantyPurposesElement must leave _rptWarrantyPurposes set, because
				// that field is added to the cell straight after it returns.
				this.InitializeWarrantyPurposesElement();
				this._trWarrantiesRowTdCell2.ChildElements.Add(this._rptWarrantyPurposes);
			}
		}
	}
}
