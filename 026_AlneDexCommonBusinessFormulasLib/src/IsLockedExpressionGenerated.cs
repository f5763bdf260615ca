namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Represents a moment in the diagram environment in which one or more business transactions are not permitted. No parameters are required.<br>
    /// Type: IsLockedExpression<br>
    /// Base Type: ExpressionChoice<br>
    /// File: expressionsModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/expressionsModel<br>
    /// Schema ID: Element_IsLocked</br>
    /// </summary>
    /// <remarks>
    /// Schema Documentation:<br/>
    /// Represents a moment in the diagram environment in which one or more business transactions are not permitted. No parameters are required. No permite el acceso a la navegación de modelo.<br/>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class IsLockedExpressionGenerated : ExpressionChoice {
    }
    
    /// <summary>
    /// Represents a moment in the diagram environment in which one or more business transactions are not permitted. No parameters are required. No permite el acceso a la navegación de modelo.<br>
    /// Type: IsLockedExpression<br>
    /// Base Type: IsLockedExpressionGenerated<br>
    /// File: expressionsModel.xsd</br>
    /// Namespace: http://www.modelstudio.example/mdastudio/models/expressionsModel<br>
    /// Schema ID: Element_IsLocked</br>
    /// </summary>
    /// <remarks>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class IsLockedExpression : IsLockedExpressionGenerated {
    }
}
