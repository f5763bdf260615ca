/*
 * Builds, on demand, a tree of view elements for a registration page: a three-step horizontal
 * progress bar and a content area whose main panel is shown only when the model's CardInserted
 * flag is true. Each Initialize method creates its element only while the backing field is null.
 * It sets the element's controller, id, CSS classes and ParentElement, then initializes each child
 * and appends it to its own ChildElements. Order matters: a child copies its parent's field when
 * it is created. Calling a child initializer before its parent's leaves that child's ParentElement
 * null, and the null guard then keeps it that way.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	// <auto-gen id="using_custom" /> //Insert any additional usings here, they will not be overidden by CodeSmith!
	// </auto-gen>

	/// <summary>
	/// UserSpanishRegisterControllerGenerated generated class.
	/// </summary>
	public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserSpanishRegisterModel>
	{
		#region Public methods

		/// <summary>
		/// Initializes the RegisterUser_StepRegisterWorkflow element.
		/// </summary>
		public virtual void InitializeRegisterUser_StepRegisterWorkflowElement()
		{
			// The null guard makes repeated calls do nothing, so the children below are never
			// appended a second time.
			if (this._divRegisterUser_StepRegisterWorkflow == null)
			{
				// ParentElement copies whatever _divMainFormContainer holds right now, so that
				// container should be set before this runs.
				this._divRegisterUser_StepRegisterWorkflow = new MVCViewDiv(null)
				{
					//ns:local
					Controller = this,
					Id = "divRegisterUser_StepRegisterWorkflow",
					CssClass = "ClearBoth FullWidth",
					ParentElement = this._divMainFormContainer,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// initialize the children.
				this.InitializeStepRegisterWorkflow_Step1Element();
				// The parent div is assigned above before any child initializer runs, so each
				// child's ParentElement sees it. Append order is render order: step 1, arrow 1,
				// step 2, arrow 2, step 3, arrow 3.
				this._divRegisterUser_StepRegisterWorkflow.ChildElements.Add(this._divStepRegisterWorkflow_Step1);
				// The arrow divs get no ChildElements collection, so they stay leaves.
				this.InitializeRightTriangle_Step1Element();
				this._divRegisterUser_StepRegisterWorkflow.ChildElements.Add(this._divRightTriangle_Step1);
				this.InitializeStepRegisterWorkflow_Step2Element();
				this._divRegisterUser_StepRegisterWorkflow.ChildElements.Add(this._divStepRegisterWorkflow_Step2);
				this.InitializeRightTriangle_Step2Element();
				this._divRegisterUser_StepRegisterWorkflow.ChildElements.Add(this._divRightTriangle_Step2);
				this.InitializeStepRegisterWorkflow_Step3Element();
				this._divRegisterUser_StepRegisterWorkflow.ChildElements.Add(this._divStepRegisterWorkflow_Step3);
				this.InitializeRightTriangle_Step3Element();
				this._divRegisterUser_StepRegisterWorkflow.ChildElements.Add(this._divRightTriangle_Step3);
			}
		}

		/// <summary>
		/// Initializes the StepRegisterWorkflow_Step1 element.
		/// </summary>
		public virtual void InitializeStepRegisterWorkflow_Step1Element()
		{
			// Called on its own before the workflow div exists, this would set ParentElement to
			// null and keep it.
			if (this._divStepRegisterWorkflow_Step1 == null)
			{
				// Only step 1 carries the Active class, which marks it as the current step; steps
				// 2 and 3 use the Inactive class.
				this._divStepRegisterWorkflow_Step1 = new MVCViewDiv(null)
				{
					//ns:local
					Controller = this,
					Id = "divStepRegisterWorkflow_Step1",
					CssClass = "pull-left WorkflowStepHorizontal WorkflowStepHorizontalActive",
					ParentElement = this._divRegisterUser_StepRegisterWorkflow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// initialize the children.
				this.InitializeStepRegisterWorkflow_Step1_ValueElement();
				// The span field is filled by the call just before, so this appends the span just
				// built, or the existing one if it was already set.
				this._divStepRegisterWorkflow_Step1.ChildElements.Add(this._spnStepRegisterWorkflow_Step1_Value);
			}
		}

		/// <summary>
		/// Initializes the StepRegisterWorkflow_Step1_Value element.
		/// </summary>
		public virtual void InitializeStepRegisterWorkflow_Step1_ValueElement()
		{
			// Same lazy guard; the span is built once, and the data-sentencevalues attribute below
			// is set at most once.
			if (this._spnStepRegisterWorkflow_Step1_Value == null)
			{
				//TextMeta registration
				//resources: "Community.Users.UserSpanishRegister.{0}.Text" -> "1. Register User" 
				//(resource values can be custom)
				var textMeta = new StringValueWrapper("1. Register User");

				//A Span control
				this._spnStepRegisterWorkflow_Step1_Value = new MVCViewSpan("Community.Users.UserSpanishRegister.spnStepRegisterWorkflow_Step1_Value")
				{
					//ns:local
					Controller = this,
					Id = "spnStepRegisterWorkflow_Step1_Value",
					ParentElement = this._divStepRegisterWorkflow_Step1,
					HelpText = textMeta,
					Title = textMeta,
					Text = textMeta,
				};

				//string formatvalue
				if (this._spnStepRegisterWorkflow_Step1_Value.Text is StringFormatValueWrapper)
				{
					// This branch runs only when Text, read back after construction, is a
					// StringFormatValueWrapper. It then builds one list entry per item in Values.
					List<object> sentenceValues = new List<object>();
					// The is check above ensures this as cast yields a non-null wrapper.
					var wrapper = this._spnStepRegisterWorkflow_Step1_Value.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						// Every entry gets an empty Key, and a value without HasValue becomes an
						// empty string. For example, values ("a", none) give
						// [{Key:"",Value:"a"},{Key:"",Value:""}].
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}

					//add attribute to wrapper to be serialized as json to js.
					this._spnStepRegisterWorkflow_Step1_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Initializes the RightTriangle_Step1 element.
		/// </summary>
		public virtual void InitializeRightTriangle_Step1Element()
		{
			// The arrow after step 1 is a leaf div that only carries styling.
			if (this._divRightTriangle_Step1 == null)
			{
				// The arrowActive-right class matches step 1's Active state; the arrows after
				// steps 2 and 3 use arrowInactive-right.
				this._divRightTriangle_Step1 = new MVCViewDiv(null)
				{
					//ns:local
					Controller = this,
					Id = "divRightTriangle_Step1",
					CssClass = "pull-left arrowActive-right",
					ParentElement = this._divRegisterUser_StepRegisterWorkflow,
				};
			}
		}

		/// <summary>
		/// Initializes the StepRegisterWorkflow_Step2 element.
		/// </summary>
		public virtual void InitializeStepRegisterWorkflow_Step2Element()
		{
			// Same lazy guard as step 1. This div depends on the workflow div already being
			// assigned.
			if (this._divStepRegisterWorkflow_Step2 == null)
			{
				// Step 2 is styled Inactive, unlike step 1.
				this._divStepRegisterWorkflow_Step2 = new MVCViewDiv(null)
				{
					//ns:local
					Controller = this,
					Id = "divStepRegisterWorkflow_Step2",
					CssClass = "pull-left WorkflowStepHorizontal WorkflowStepHorizontalInactive",
					ParentElement = this._divRegisterUser_StepRegisterWorkflow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// initialize the children.
				this.InitializeStepRegisterWorkflow_Step2_ValueElement();
				// Appends the span created by the preceding call as this div's only child.
				this._divStepRegisterWorkflow_Step2.ChildElements.Add(this._spnStepRegisterWorkflow_Step2_Value);
			}
		}

		/// <summary>
		/// Initializes the StepRegisterWorkflow_Step2_Value element.
		/// </summary>
		public virtual void InitializeStepRegisterWorkflow_Step2_ValueElement()
		{
			// Builds the step 2 label span once. Text, Title and HelpText all share the same
			// wrapper instance.
			if (this._spnStepRegisterWorkflow_Step2_Value == null)
			{
				//TextMeta registration
				//resources: "Community.Users.UserSpanishRegister.{0}.Text" -> "2. Confirm Registration" 
				//(resource values can be custom)
				var textMeta = new StringValueWrapper("2. Confirm Registration");

				//A Span control
				this._spnStepRegisterWorkflow_Step2_Value = new MVCViewSpan("Community.Users.UserSpanishRegister.spnStepRegisterWorkflow_Step2_Value")
				{
					//ns:local
					Controller = this,
					Id = "spnStepRegisterWorkflow_Step2_Value",
					CssClass = "TextDecoration7 Bold",
					ParentElement = this._divStepRegisterWorkflow_Step2,
					HelpText = textMeta,
					Title = textMeta,
					Text = textMeta,
				};

				//string formatvalue
				if (this._spnStepRegisterWorkflow_Step2_Value.Text is StringFormatValueWrapper)
				{
					// Same serialization as step 1: one entry per wrapper value, with an empty Key
					// and an empty string for missing values.
					List<object> sentenceValues = new List<object>();
					var wrapper = this._spnStepRegisterWorkflow_Step2_Value.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						// HasValue decides between the stored value and an empty string.
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}

					//add attribute to wrapper to be serialized as json to js.
					this._spnStepRegisterWorkflow_Step2_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Initializes the RightTriangle_Step2 element.
		/// </summary>
		public virtual void InitializeRightTriangle_Step2Element()
		{
			// The arrow after step 2 is a leaf that only carries styling.
			if (this._divRightTriangle_Step2 == null)
			{
				// Uses the inactive arrow class to match step 2's Inactive state.
				this._divRightTriangle_Step2 = new MVCViewDiv(null)
				{
					//ns:local
					Controller = this,
					Id = "divRightTriangle_Step2",
					CssClass = "pull-left arrowInactive-right",
					ParentElement = this._divRegisterUser_StepRegisterWorkflow,
				};
			}
		}

		/// <summary>
		/// Initializes the StepRegisterWorkflow_Step3 element.
		/// </summary>
		public virtual void InitializeStepRegisterWorkflow_Step3Element()
		{
			// Same guard pattern; this div depends on the workflow div already being assigned.
			if (this._divStepRegisterWorkflow_Step3 == null)
			{
				// Step 3 is styled Inactive, like step 2.
				this._divStepRegisterWorkflow_Step3 = new MVCViewDiv(null)
				{
					//ns:local
					Controller = this,
					Id = "divStepRegisterWorkflow_Step3",
					CssClass = "pull-left WorkflowStepHorizontal WorkflowStepHorizontalInactive",
					ParentElement = this._divRegisterUser_StepRegisterWorkflow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// initialize the children.
				this.InitializeStepRegisterWorkflow_Step3_ValueElement();
				// Appends the step 3 label span as this div's only child.
				this._divStepRegisterWorkflow_Step3.ChildElements.Add(this._spnStepRegisterWorkflow_Step3_Value);
			}
		}

		/// <summary>
		/// Initializes the StepRegisterWorkflow_Step3_Value element.
		/// </summary>
		public virtual void InitializeStepRegisterWorkflow_Step3_ValueElement()
		{
			// Builds the step 3 label span once, with the same bold decoration classes as step 2.
			if (this._spnStepRegisterWorkflow_Step3_Value == null)
			{
				//TextMeta registration
				//resources: "Community.Users.UserSpanishRegister.{0}.Text" -> "3. Create or Add Company" 
				//(resource values can be custom)
				var textMeta = new StringValueWrapper("3. Create or Add Company");

				//A Span control
				this._spnStepRegisterWorkflow_Step3_Value = new MVCViewSpan("Community.Users.UserSpanishRegister.spnStepRegisterWorkflow_Step3_Value")
				{
					//ns:local
					Controller = this,
					Id = "spnStepRegisterWorkflow_Step3_Value",
					CssClass = "TextDecoration7 Bold",
					ParentElement = this._divStepRegisterWorkflow_Step3,
					HelpText = textMeta,
					Title = textMeta,
					Text = textMeta,
				};

				//string formatvalue
				if (this._spnStepRegisterWorkflow_Step3_Value.Text is StringFormatValueWrapper)
				{
					// Serializes the format values for client script only when Text is a
					// StringFormatValueWrapper.
					List<object> sentenceValues = new List<object>();
					var wrapper = this._spnStepRegisterWorkflow_Step3_Value.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values)
					{
						// Missing values become empty strings, so the list length always equals
						// the count of Values.
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}

					//add attribute to wrapper to be serialized as json to js.
					this._spnStepRegisterWorkflow_Step3_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Initializes the RightTriangle_Step3 element.
		/// </summary>
		public virtual void InitializeRightTriangle_Step3Element()
		{
			// The last arrow, after step 3, is also created as an inactive leaf.
			if (this._divRightTriangle_Step3 == null)
			{
				this._divRightTriangle_Step3 = new MVCViewDiv(null)
				{
					//ns:local
					Controller = this,
					Id = "divRightTriangle_Step3",
					CssClass = "pull-left arrowInactive-right",
					ParentElement = this._divRegisterUser_StepRegisterWorkflow,
				};
			}
		}

		/// <summary>
		/// Initializes the breakLine_1 element.
		/// </summary>
		public virtual void InitializebreakLine_1Element()
		{
			// Creates a line break parented to the main container. This method only creates it;
			// adding it to a collection is left to the caller.
			if (this._brkbreakLine_1 == null)
			{
				this._brkbreakLine_1 = new MVCViewBreakline(null)
				{
					//ns:local
					Controller = this,
					Id = "brkbreakLine_1",
					ParentElement = this._divMainFormContainer,
				};
			}
		}

		/// <summary>
		/// Initializes the RegisterUser_Content element.
		/// </summary>
		public virtual void InitializeRegisterUser_ContentElement()
		{
			// Builds the content area once and cascades into the manual-signup div and its whole
			// subtree.
			if (this._divRegisterUser_Content == null)
			{
				// ParentElement reads _divMainFormContainer at this moment, as the workflow div
				// does.
				this._divRegisterUser_Content = new MVCViewDiv(null)
				{
					//ns:local
					Controller = this,
					Id = "divRegisterUser_Content",
					CssClass = "ClearBoth FullWidth MenuBackgroundAlt",
					ParentElement = this._divMainFormContainer,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// initialize the children.
				this.InitializeRegisterUser_Content_ManualSignupElement();
				// The manual-signup div is this container's only child.
				this._divRegisterUser_Content.ChildElements.Add(this._divRegisterUser_Content_ManualSignup);
			}
		}

		/// <summary>
		/// Initializes the RegisterUser_Content_ManualSignup element.
		/// </summary>
		public virtual void InitializeRegisterUser_Content_ManualSignupElement()
		{
			// Creates a full-width wrapper that holds only the main content div.
			if (this._divRegisterUser_Content_ManualSignup == null)
			{
				this._divRegisterUser_Content_ManualSignup = new MVCViewDiv(null)
				{
					//ns:local
					Controller = this,
					Id = "divRegisterUser_Content_ManualSignup",
					CssClass = "FullWidth",
					ParentElement = this._divRegisterUser_Content,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// initialize the children.
				this.InitializeUserRegister_MainContentElement();
				// Appends the main content div, whose own children were already built by the
				// preceding call.
				this._divRegisterUser_Content_ManualSignup.ChildElements.Add(this._divUserRegister_MainContent);
			}
		}

		/// <summary>
		/// Initializes the UserRegister_MainContent element.
		/// </summary>
		public virtual void InitializeUserRegister_MainContentElement()
		{
			// This div groups the card-dependent panel, the no-card panel, the signup-type menu
			// and the proceed area.
			if (this._divUserRegister_MainContent == null)
			{
				this._divUserRegister_MainContent = new MVCViewDiv(null)
				{
					//ns:local
					Controller = this,
					Id = "divUserRegister_MainContent",
					CssClass = "FullWidth",
					ParentElement = this._divRegisterUser_Content_ManualSignup,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// initialize the children.
				this.InitializeUserRegister_ContentElement();
				// The four children are appended in this order, which fixes their render order.
				this._divUserRegister_MainContent.ChildElements.Add(this._divUserRegister_Content);
				// The no-card panel is a sibling of the card panel, not a child of it.
				this.InitializeUserRegister_Content_NoCardElement();
				this._divUserRegister_MainContent.ChildElements.Add(this._divUserRegister_Content_NoCard);
				this.InitializeUserRegister_SignupType_MenuElement();
				this._divUserRegister_MainContent.ChildElements.Add(this._divUserRegister_SignupType_Menu);
				this.InitializeUserRegister_ProceedElement();
				this._divUserRegister_MainContent.ChildElements.Add(this._divUserRegister_Proceed);
			}
		}

		/// <summary>
		/// Initializes the UserRegister_Content element.
		/// </summary>
		public virtual void InitializeUserRegister_ContentElement()
		{
			// Builds the panel that is shown only when a card is inserted, together with its title
			// and its left and right columns.
			if (this._divUserRegister_Content == null)
			{
				this._divUserRegister_Content = new MVCViewDiv(null)
				{
					//ns:local
					Controller = this,
					Id = "divUserRegister_Content",
					CssClass = "pull-left Width70",
					//Visible Expression Wrapper
					//This value returns "Value<System.Nullable<global::System.Boolean>>.Value"
					IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => base.Model.CardInserted.Value),
					ParentElement = this._divUserRegister_MainContent,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// initialize the children.
				this.InitializeContent_TitleElement();
				// The title is appended first, then the left and right columns, each built by its
				// own initializer just before its Add.
				this._divUserRegister_Content.ChildElements.Add(this._divContent_Title);
				this.InitializeContainer_Main_LeftElement();
				this._divUserRegister_Content.ChildElements.Add(this._divContainer_Main_Left);
				this.InitializeContainer_Main_RightElement();
				this._divUserRegister_Content.ChildElements.Add(this._divContainer_Main_Right);
			}
		}

		/// <summary>
		/// Initializes the Content_Title element.
		/// </summary>
		public virtual void InitializeContent_TitleElement()
		{
			// The title div is built once and holds only the title span.
			if (this._divContent_Title == null)
			{
				// The parent is the card-dependent panel, so the title inherits that panel's
				// visibility rule when rendered.
				this._divContent_Title = new MVCViewDiv(null)
				{
					//ns:local
					Controller = this,
					Id = "divContent_Title",
					CssClass = "HeaderLabel UpperCase IWantToJoin_SignupWay_Header",
					ParentElement = this._divUserRegister_Content,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

				// initialize the children.
				this.InitializeContent_Title_ValueElement();
				// Appends the title span created by the preceding call.
				this._divContent_Title.ChildElements.Add(this._spnContent_Title_Value);
			}
		}

		#endregion Public methods
	}
}
