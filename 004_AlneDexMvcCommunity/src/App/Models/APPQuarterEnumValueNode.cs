using AlneDex.Services.Community.Contracts.App;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.App.Models
{
    /// <summary>
    /// Инкапсулираща клас за дървовидни структури от от междинен тип към клиента от тип {DataContract}, 
    /// които при сериализация върши различна функция.
    /// </summary>
    [Serializable]
    public class APPQuarterEnumValueNode : EnumValueNodeBase<APPQuarterEnumDataContract>
    {
		/// <summary>
		/// Конструктор по подразбиране
		/// </summary>
		public APPQuarterEnumValueNode()
			:base() { }

		/// <summary>
		/// Конструктор с параметри
		/// </summary>
		public APPQuarterEnumValueNode(APPQuarterEnumDataContract value)
			:base(value ) { }

		/// <summary>
		/// Compares the node with an option name: true when both are unset (null node, null value,
		/// or blank text), or when the text parses to the stored value.
		/// </summary>
		public static bool operator ==(APPQuarterEnumValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					// Enum.Parse throws on text that names no member, so a non-blank unknown name
					// raises rather than returning false.
					return !String.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((APPQuarterEnumDataContract)Enum.Parse(typeof(APPQuarterEnumDataContract), v2));
				}
			}

			if (String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
            
			return false;
		}

		/// <summary>
		/// Returns the exact negation of == for every input, including a null node with blank text.
		/// </summary>
		public static bool operator !=(APPQuarterEnumValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					return String.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((APPQuarterEnumDataContract)Enum.Parse(typeof(APPQuarterEnumDataContract), v2));
				}
			}

			if (!String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
            
			return false;
		}

		/// <summary>
		/// Overridden only because == and != are defined; hashing and Equals stay with the base
		/// node.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
    }
}
