/*
 * Builds and prepares the model of an included SkinEditionContentItemController so it can be shown
 * inside a view whose model is a SkinEditionModel. LoadModel creates a new controller and ties it
 * to the including element's controller context and parent controller. It passes on the parent's
 * stored child key if there is one, and calls Edit when the controller has no model yet. It then
 * copies the enabled state, an editing flag taken from the parent's perspective, and the current
 * skin from the parent model, and runs the controller's bind and element-initialization hooks in a
 * fixed order. InitIncludeModel is an empty virtual hook that is called only when a new model is
 * created.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System.Web;
    using System.Web.UI;
    using SkinEditionContentItemModel = AlneDex.Mvc.Community.Administration.Models.SkinEditionContentItemModel;
    using SkinEditionModel = AlneDex.Mvc.Community.Administration.Models.SkinEditionModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;

    /// <summary>
    /// Алтернативен начин за зареждане на модел за включване от друг контролер. Позволява се наследяване, с цел реализиране начин за зареждане на модел
    /// </summary>
    public class SkinEditionSkinEditionContentItemModelCreatorGenerated : IMVCIncludeModelCreator<SkinEditionContentItemController, SkinEditionContentItemModel, SkinEditionModel>
    {
        /// <summary>
        /// Старши модел, който инклудва модела, върнат от метода
        /// </summary>
        public AlneDex.Mvc.Community.Administration.Models.SkinEditionModel ParentModel { get; set; }

        /// <summary>
        /// Създава инстанция на класа и подава инстанция на старш модела
        /// </summary>
        /// <param name="parentModel">модел, който включва модела върнат от метода</param>
        public SkinEditionSkinEditionContentItemModelCreatorGenerated(AlneDex.Mvc.Community.Administration.Models.SkinEditionModel parentModel)
        {
            // ParentModel must be set and non-null before LoadModel, which reads and writes its
            // key, perspective, skin and enabled state.
            this.ParentModel = parentModel;
        }

        /// <summary>
        /// Метод, който зарежда модела за View от контролер AlneDex.Mvc.Community.Administration.Controllers.SkinEditionContentItemController по алтернативен начин 
        /// (без да се използва bean-а)
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<SkinEditionContentItemController, SkinEditionContentItemModel, SkinEditionModel> includeElement)
        {
            // Each call makes a fresh controller; the casts below expect it to derive from
            // MVCControllerBase, System.Web.Mvc.ControllerBase and MVCInstanceControllerBase.
            includeElement.IncludedController = new AlneDex.Mvc.Community.Administration.Controllers.SkinEditionContentItemController();
            (includeElement.IncludedController as MVCControllerBase).IsIncludedController = true;
            (includeElement.IncludedController as System.Web.Mvc.ControllerBase).ControllerContext = (includeElement as MVCViewElement).Controller.ControllerContext;
            (includeElement.IncludedController as MVCControllerBase).ParentController = (includeElement as MVCViewElement).Controller;

            // Only a stored key is passed on; with no key the included controller's ModelKey is
            // left unset.
            if ((this.ParentModel.SkinEditionContentItemModelKey).HasValue)
            {
                (includeElement.IncludedController as MVCInstanceControllerBase).ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.ParentModel.SkinEditionContentItemModelKey.Value);
            }


            // Everything in this block, including Edit and storing the key, runs only when the
            // controller holds no model at this point.
            if (includeElement.IncludedController.Model == null)
            {
                // Edit runs with the init transaction allowed but automatic element initialization
                // turned off, because elements are initialized explicitly at the end of LoadModel.
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                (includeElement.IncludedController as MVCControllerBase).AvoidInitializingElements = true;
                includeElement.IncludedController.Edit();

                // The hook runs after Edit, so an override sees the created model before it is
                // added to the parent.
                this.InitIncludeModel(includeElement);
                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // The include element's client id becomes the prefix for the included model's view
                // elements.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = (includeElement as MVCViewElement).ClientId;
                // Writing the new model's key back means a later call with the same parent takes
                // the key branch above.
                this.ParentModel.SkinEditionContentItemModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;

            }

            // Runs for new and existing models alike, so the child always follows the parent's
            // enabled state.
            includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;


            // Any perspective other than View sets Editing to true; only View sets it to false.
            if ((this.ParentModel.CurrentPerspective) != AlneDex.Mvc.Community.Administration.Models.SkinEditionPerspectiveEnum.View)
            {
                includeElement.IncludedController.Model.Editing.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true).Value, true, false);
            }
            else
            {
                includeElement.IncludedController.Model.Editing.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false).Value, true, false);
            }

            includeElement.IncludedController.Model.CurrentSkin.SetAttributeValue(this.ParentModel.CurrentSkin.Value, true, false);
            // These four calls replace the initialization suppressed before Edit and run in this
            // order: bind hook, before-init, main form, after-init.
            includeElement.IncludedController.OnAfterModelBinds();
            (includeElement.IncludedController as MVCControllerBase).OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeMainFormElement();
            (includeElement.IncludedController as MVCControllerBase).OnAfterInitializeElements();
        }

        /// <summary>
        /// Метод, който включва другият контролер.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<SkinEditionContentItemController, SkinEditionContentItemModel, SkinEditionModel> includeElement)
        {
        }
    }
}
