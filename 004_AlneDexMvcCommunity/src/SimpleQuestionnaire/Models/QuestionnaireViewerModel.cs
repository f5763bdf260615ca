/*
 * Concrete viewer model that passes both nullable choices to its base and fixes the other option
 * to the constant OTHER.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [Serializable()]
    public class QuestionnaireViewerModel : Generated.QuestionnaireViewerModelGenerated
    {
        public const string OTHER_OPTION = "OTHER";

        public QuestionnaireViewerModel(Nullable<QuestionnaireViewerInitActionEnum> initAction, Nullable<QuestionnaireViewerPerspectiveEnum> initPerspective) : base(initAction, initPerspective) { }

        /// <summary>
        /// Each read returns a new node holding OTHER_OPTION. The base constructor also uses this
        /// getter when it adds the child.
        /// </summary>
        public override StringValueNode OtherOptionValue
        {
            get
            {
                return new StringValueNode(OTHER_OPTION);
            }
        }
    }
}
