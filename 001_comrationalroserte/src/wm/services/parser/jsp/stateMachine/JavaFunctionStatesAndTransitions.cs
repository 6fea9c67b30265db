using com.rational.rose.rte.wm.services.parser.html.stateMachine;

namespace com.rational.rose.rte.wm.services.parser.jsp.stateMachine 
{
	/// <summary> 
	/// Signals that a comment has ended.
	/// </summary>
	public class State_Comment_Has_Ended : State_Dynamic
	{
	}

	/// <summary> 
	/// Signals that the Java Function state machine is done.
	/// </summary>
	public class State_Complete_Is_Function : AbstractState
	{
	}

	/// <summary> 
	/// Signals that the Java Function state machine is done.
	/// </summary>
	public class State_Complete_Not_Function : AbstractState
	{
	}

	/// <summary> 
	/// 
	/// State responsible for parsing the rest of the function declaration when
	/// the state machine has already determined that it is a function decl.  This
	/// prevents the state machine from entering states that are not valiid in
	/// this situation.
	/// </summary>
	public class State_Is_Function_Parse_Until_End : AbstractState
	{
	}

	/// <summary>
	/// Entered when a '{' is seen while looking for a right bracket.
	/// </summary>
	public class State_Left_Bracket_Found : AbstractState
	{
	}

	/// <summary> 
	/// 
	/// State responsible for looking for the arguments name in a parameter list.
	/// </summary>
	public class State_Looking_Argument_Name : AbstractState
	{
	}

	/// <summary> 
	/// 
	/// State responsible for looking for the arguments type in a parameter list.
	/// </summary>
	public class State_Looking_Argument_Type : AbstractState
	{
	}

	/// <summary> 
	/// 
	/// State responsible for looking for the comma that delimits arguments in a
	/// parameter list.
	/// </summary>
	public class State_Looking_Comma : AbstractState
	{
	}

	/// <summary> 
	/// 
	/// This state is responsible for looking for the end of a multi line comment.
	/// </summary>
	public class State_Looking_End_Comment : AbstractState
	{
	}

	/// <summary> 
	/// 
	/// State responsible for looking for an identifier.  
	/// </summary>
	public class State_Looking_Identifier : AbstractState
	{
	}

	/// <summary> 
	/// 
	/// This state is used to look for a right bracket.
	/// </summary>
	public class State_Looking_Right_Bracket : AbstractState
	{
	}

	/// <summary> 
	/// Indicates that we are in a multi line comment.
	/// </summary>
	public class State_Multi_Line_Comment : AbstractState
	{
	}

	/// <summary>
	/// This state is responsible for parsing the rest of the component it has
	/// determined is not a function.  It prevents the state machine from entering
	/// states that are not valid functions.
	/// </summary>
	public class State_Non_Function_Parse_Until_End : AbstractState
	{
	}

	/// <summary> 
	/// 
	/// State responsible for parsing an argument name.
	/// </summary>
	public class State_Parsing_Argument_Name : AbstractState
	{
	}

	/// <summary> 
	/// 
	/// State responsible for parsing an argument type.
	/// </summary>
	public class State_Parsing_Argument_Type : AbstractState
	{
	}

	/// <summary> 
	/// 
	/// Possibly indicates a comment.  The next character will tell if
	/// it is or not
	/// </summary>
	public class State_Possible_Comment : AbstractState
	{
	}

	/// <summary> 
	/// We found a right bracket.  This is used to aide in our desition of
	/// whether or not we have getter/setter or a method.
	/// </summary>
	public class State_Right_Bracket_Found : AbstractState
	{
	}

	/// <summary> 
	/// Inidicates that we are in a single line comment.
	/// </summary>
	public class State_Single_Line_Comment : AbstractState
	{
	}

	/// <summary> 
	/// 
	/// This transition is accepted when an '*' character is
	/// read.
	/// 
	/// </summary>
	public class Transition_Asterisk : ITransition
	{
		public virtual bool causesTransition(char ch)
		{
			if (ch == '*')
			{
				return true;
			}
			return false;
		}
	}

	/// <summary> 
	/// 
	/// This transition is accepted when an '\r' character is
	/// read.
	/// 
	/// </summary>
	public class Transition_Carriage_Return : ITransition
	{
		/// <summary>
		/// True only for '\r'.
		/// </summary>
		public virtual bool causesTransition(char ch)
		{
			if (ch == '\r')
			{
				return true;
			}
			return false;
		}
	}

	/// <summary> 
	/// 
	/// This transition is accepted when an ',' character is
	/// read.
	/// 
	/// </summary>
	public class Transition_Comma : ITransition
	{
		/// <summary>
		/// True only for ','; separates arguments.
		/// </summary>
		public virtual bool causesTransition(char ch)
		{
			if (ch == ',')
			{
				return true;
			}
			return false;
		}
	}

	/// <summary> 
	/// 
	/// This transition is accepted when an '/' character is
	/// read.
	/// 
	/// </summary>
	public class Transition_Forward_Slash : ITransition
	{
		/// <summary>
		/// True only for '/'; from most states it may start a comment.
		/// </summary>
		public virtual bool causesTransition(char ch)
		{
			if (ch == '/')
			{
				return true;
			}
			return false;
		}
	}
	
	/// <summary> 
	/// 
	/// This transition is accepted when an '{' character is
	/// read.
	/// 
	/// </summary>
	public class Transition_Left_Bracket : AbstractTransition
	{
		/// <summary>
		/// Matches '{' through the base transition's single-character constructor.
		/// </summary>
		internal Transition_Left_Bracket() : base('{')
		{
		}
	}

	/// <summary> 
	/// 
	/// This transition is accepted when an '(' character is
	/// read.
	/// 
	/// </summary>
	public class Transition_Left_Paren : ITransition
	{
		/// <summary>
		/// True only for '('; marks a declaration as having a parameter list.
		/// </summary>
		public virtual bool causesTransition(char ch)
		{
			if (ch == '(')
			{
				return true;
			}
			return false;
		}
	}

	/// <summary> 
	/// 
	/// This transition is accepted when an '\n' character is
	/// read.
	/// 
	/// </summary>
	public class Transition_Linefeed : ITransition
	{
		/// <summary>
		/// True only for '\n'; ends a single-line comment.
		/// </summary>
		public virtual bool causesTransition(char ch)
		{
			if (ch == '\n')
			{
				return true;
			}
			return false;
		}
	}
	
	/// <summary> 
	/// 
	/// This transition is accepted when an '}' character is
	/// read.
	/// 
	/// </summary>
	public class Transition_Right_Bracket : AbstractTransition
	{
		/// <summary>
		/// Matches '}' through the base transition's single-character constructor.
		/// </summary>
		internal Transition_Right_Bracket() : base('}')
		{
		}

	}

	/// <summary> 
	/// 
	/// This transition is accepted when an ')' character is
	/// read.
	/// 
	/// </summary>
	public class Transition_Right_Paren : ITransition
	{
		/// <summary>
		/// True only for ')'; closes the parameter list.
		/// </summary>
		public virtual bool causesTransition(char ch)
		{
			if (ch == ')')
			{
				return true;
			}
			return false;
		}
	}

	/// <summary> 
	/// 
	/// This transition is accepted when an ';' character is
	/// read.
	/// 
	/// </summary>
	public class Transition_Semicolon : ITransition
	{
		/// <summary>
		/// True only for ';'; finishes both method and non-method declarations.
		/// </summary>
		public virtual bool causesTransition(char ch)
		{
			if (ch == ';')
			{
				return true;
			}
			return false;
		}
	}
}
