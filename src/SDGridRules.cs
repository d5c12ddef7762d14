namespace Artech.TemplateEngine
{
	/// <summary>
	/// Summary description for SDGridRules.
	/// </summary>
	[System.Serializable]
	public class SDGridRules : Template, Artech.TemplateEngine.ITemplateInterface, ITemplateInfoInterface, Artech.TemplateEngine.IMainTemplateInterface
	{
		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public SDGridRules()
		{
		}
		
		#endregion

		#region Attributes
		/// 
		/// Indicate that this code is going to be used as a Main Template,
		/// so the template developer does not have to call Initialize()
		/// method and FinishUp() method.
		/// 
		/// This is usefull if the template developers whants to test its
		/// code inside TemplateStudio.
		///
		public virtual bool IsMainTemplate
		{
			get
			{
				// Always true, so the engine treats this as a main template and the caller need
				// not run Initialize or FinishUp.
				return true;
			}
		}

		/// <summary>
		/// Directory where template is located.
		/// </summary>
		public virtual string DirectoryName
		{
			get { return myDirectoryName; }
			set { myDirectoryName = value; }
		}

		/// <summary>
		/// Language used in this template.
		/// </summary>
		public virtual string LanguageString
		{
			get { return myLanguageString; }
			set { myLanguageString = value; }
		}

		/// <summary>
		/// Template description.
		/// </summary>
		public virtual string Description
		{
			get { return myDescription; }
			set { myDescription = value; }
		}

		/// <summary>
		/// Template target language.
		/// </summary>
		public virtual string TargetLanguage
		{
			get { return myTargetLanguage; }
			set { myTargetLanguage = value; }
		}

		/// <summary>
		/// Properties for this template.
		/// </summary>
		public virtual Artech.Helper.PropertyTable PropertiesObject
		{
			get { return m_Properties; }
			set { m_Properties = value; }
		}
		
		[System.ComponentModel.Description("")]
		public virtual PuntoExe.Patterns.PXWorkWith.Helpers.DktGridParameters dktParameters
		{
			get
			{
				// Returns null until a value is stored under "dktParameters"; RenderCode
				// dereferences it, so it must be set before rendering.
				return (PuntoExe.Patterns.PXWorkWith.Helpers.DktGridParameters)m_Properties["dktParameters"];
			}
			set
			{
				m_Properties["dktParameters"] = value;
			}
		}

		#endregion


		#region Methods
		///	Restaure the Properties object table
		public virtual void CreateEmptyPropertiesTable()
		{
			// Replaces the table with a fresh one that holds only the spec for "dktParameters",
			// discarding any stored value.
			m_Properties = CreatePropertiesTable();
		}
		/// <summary>
		/// These backing fields are static, so setting DirectoryName, LanguageString, Description
		/// or TargetLanguage on one instance changes it for every instance.
		/// </summary>
		private static string myDirectoryName = "P:\\Patterns\\PuntoExe\\5.0\\for XEv2\\DktCompiler\\PXWorkWith\\";
		public static string myLanguageString = "C#";
		public static string myDescription = "Grid for Smart Device";
		public static string myTargetLanguage = "GX";
		public virtual void RenderCode(System.IO.TextWriter writer)
		{
			// Writes parameter rules first, then an optional prompts block, then the object's own
			// rules; the output order follows these steps.
			this.Write(writer, dktParameters.ParameterList.RuleWithVariables(PuntoExe.Patterns.PXTools.Helper.ParameterList.WindowType.Grid));
			this.Write(writer, "\r\n");

			string strPromptRules = dktParameters.PromptLists.Rules();
			// The prompts header and its surrounding line breaks are written only when there are
			// prompt rules, so an empty list leaves no empty section.
			if (strPromptRules != string.Empty)
			{
			this.Write(writer, "\r\n");
			this.Write(writer, "// Prompts Section.\r\n");
			this.Write(writer, strPromptRules);
			this.Write(writer, "\r\n");
			}
			this.Write(writer, dktParameters.TemplateHelper.GetObjectRules());
			this.Write(writer, "\r\n");
		}

		/// <summary>
		/// Dispose any used resources here.
		/// </summary>
		public virtual void DisposeDomain()
		{
		}

		#endregion

		#region Protected
		/// <summary>
		/// Each instance starts with its own table already holding the "dktParameters" spec.
		/// </summary>
		protected Artech.Helper.PropertyTable m_Properties = CreatePropertiesTable();

		private static Artech.Helper.PropertyTable CreatePropertiesTable()
		{
			Artech.Helper.PropertyTable table = new Artech.Helper.PropertyTable();
			table.Properties.Add(new Artech.Helper.PropertySpec("dktParameters", typeof(PuntoExe.Patterns.PXWorkWith.Helpers.DktGridParameters), "", ""));
			return table;
		}

		#endregion

	}
}
