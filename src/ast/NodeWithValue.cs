using compiler;
namespace ast
{
	/// <summary>
	/// A declaration that names a type and a variable and may carry an initial value: local
	/// variable and field declarations.
	/// </summary>
	public interface NodeWithValue
	{
		string getType();
		string getName();
		object visitValue(Visitor v);
	}
}
