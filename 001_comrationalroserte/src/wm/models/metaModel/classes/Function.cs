/*
 * Models a function found in a page: its return type, its visibility, its declaration offsets and
 * the parameters it owns. The constructor makes the page its parent. The createParameter overloads
 * fill in empty strings and null token data, then build each Parameter with this function as its
 * owner and append it. Tree walks reach the parameters through MetaModelItemChildren, which puts
 * them after the base children.
 */
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.models.metaModel.classes
{
	/// <summary>
	/// A function declared in a page, with its parameters and the offsets of its declaration in
	/// the source.
	/// </summary>
	public class Function : MetaModelItem, IFunction
	{
		virtual public System.String ReturnType
		{
			get
			{
				return m_returnType;
			}

			set
			{
				m_returnType = value;
			}
		}

		virtual public IVisibility Visibility
		{
			get
			{
				return m_visibility;
			}

			set
			{
				m_visibility = value;
			}
		}

		/// <summary>
		/// The cursor is reset on every read.
		/// </summary>
		virtual public IParameterCollection AllParameters
		{
			get
			{
				// Each reader starts from the first parameter, but readers share this one
				// collection and so share one cursor.
				m_parameters.resetIndex();
				return m_parameters;
			}
		}

		virtual public int DeclarationStartOffset
		{
			get
			{
				return m_declarationStartOffset;
			}

			set
			{
				m_declarationStartOffset = value;
			}
		}

		virtual public int DeclarationEndOffset
		{
			get
			{
				return m_declarationEndOffset;
			}

			set
			{
				m_declarationEndOffset = value;
			}
		}

		virtual public int FunctionEndOffset
		{
			get
			{
				return m_functionEndOffset;
			}

			set
			{
				m_functionEndOffset = value;
			}
		}

		virtual public int FunctionNameStartOffset
		{
			get
			{
				return m_functionNameStartOffset;
			}

			set
			{
				m_functionNameStartOffset = value;
			}
		}

		override public IMetaModelItemCollection MetaModelItemChildren
		{
			get
			{
				// Parameters follow the base children; AllParameters resets their cursor before
				// they are appended.
				IMetaModelItemCollection returnedValue = base.MetaModelItemChildren;
				returnedValue.append(AllParameters);
				return returnedValue;
			}
		}

		private System.String m_returnType;
		private IVisibility m_visibility;
		private IParameterCollection m_parameters = new ParameterCollection();
		private int m_declarationStartOffset;
		private int m_declarationEndOffset;
		private int m_functionEndOffset;
		private int m_functionNameStartOffset;

		/// <summary>
		/// The page becomes the parent of the function.
		/// </summary>
		public Function(IPage page, System.String name, IVisibility visibility, System.String returnType) : base(name)
		{
			m_visibility = visibility;
			m_returnType = returnType;
			Parent = page;
		}

		public virtual IParameter createParameter(System.String name, System.String type, ITokenData tokenData)
		{
			// The parameter gets this function as its owner; its token data is set after
			// construction and is null when one of the shorter overloads is used.
			IParameter parameter = new Parameter(this, name, type);
			parameter.TokenData = tokenData;
			m_parameters.addElement(parameter);
			return parameter;
		}

		public virtual IParameter createParameter(System.String name, System.String type)
		{
			return createParameter(name, type, null);
		}

		public virtual IParameter createParameter(System.String name)
		{
			// A missing type becomes the empty string, not null.
			return createParameter(name, "", null);
		}

		public virtual IParameter createParameter()
		{
			return createParameter("", "", null);
		}
	}
}
