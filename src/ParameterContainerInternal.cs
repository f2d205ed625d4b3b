using System.Collections.Generic;
using UnityEngine;

namespace Arbor
{
	/// <summary>
	/// Holds parameters and finds them by name.
	/// </summary>
	public class ParameterContainerInternal : MonoBehaviour
	{
		public List<Parameter> parameters = new List<Parameter>();

		/// <summary>
		/// The parameter with the name, or null.
		/// </summary>
		public Parameter GetParam(string name)
		{
			return parameters.Find(parameter => parameter.name == name);
		}

		/// <summary>
		/// Sets the value of the parameter with the name, where there is one.
		/// </summary>
		public void SetParam(string name, object value)
		{
			Parameter parameter = GetParam(name);
			if (parameter != null)
			{
				parameter.value = value;
			}
		}
	}
}
