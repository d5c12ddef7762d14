using System;

namespace Artech.TemplateEngine
{
	/// <summary>
	/// Summary description for TemplatesClassesFactory.
	/// </summary>
	[Serializable]
	public class TemplatesClassesFactory
	{
		#region Constructor
		// Constructor is private to avoid creation of an instance of this class.
		private TemplatesClassesFactory() {}

		#endregion

		#region Public
		/// <summary>
		/// Generate a instance of the template specified in templateName parameter.
		/// </summary>
		/// <param name="templateName">Template name to create an instance from.</param>
		/// <returns>Template</returns>
		public static Template GetTemplateInstance (string templateName)
		{												
			// The match is exact and case-sensitive; any other name, including null, returns null,
			// so callers must check the result.
			if ( templateName == "SDGridRules") 
			{	
				return new SDGridRules();
			}
			return null;
	}
	#endregion


	}
}
