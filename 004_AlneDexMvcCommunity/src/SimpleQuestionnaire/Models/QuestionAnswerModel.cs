using System;





using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;





namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models

{
    /// <summary>

    /// Model

    /// </summary>

    [Serializable]

    public class QuestionAnswerModel : QuestionAnswerModelGenerated

    {

    }



    /// <summary>

    /// Node Value Node

    /// </summary>

    [Serializable]

    public class QuestionAnswerModelValueNode : QuestionAnswerModelValueNodeGenerated

    {

        /// <summary>

        /// ctor

        /// </summary>

        public QuestionAnswerModelValueNode()

        {

        }



        /// <summary>

        /// ctor

        /// </summary>

        /// <param name="value"></param>

        public QuestionAnswerModelValueNode(QuestionAnswerModel value) : base(value)

        {

        }



    }



    /// <summary>

    /// Collection of QuestionAnswerModel

    /// </summary>

    [Serializable]

    public class QuestionAnswerModelCollection : QuestionAnswerModelCollectionGenerated

    {

    }



    /// <summary>

    /// Collection Value Node of QuestionAnswerModel

    /// </summary>

    [Serializable]

    public class QuestionAnswerModelValueNodeCollectionValueNode : QuestionAnswerModelValueNodeCollectionValueNodeGenerated

    {

    }



    /// <summary>

    /// Model Validator

    /// </summary>

    [Serializable]

    public class QuestionAnswerModelValidator : QuestionAnswerModelValidatorGenerated

    {

    }

}
