using compiler;
namespace ast
{
	/// <summary>
	/// A call with an argument list: method invocations, object creation and super calls.
	/// </summary>
	public interface InvocNode
	{
		Node[] getParams();
		int getNumberOfParams();
		MethodSymbol getSymbol();
		object[] visitParams(Visitor v);
	}
}
