/*
 * Lets code add statements, reach the form model and build statement field descriptions.
 */
namespace com.intuit.cg.fs.fps.model
{
#nullable disable
		public interface FieldContext
  {
    void addStatement(com.intuit.cg.fs.fps.statement.Statement s);

    FormModel getFormModel();

    string buildStatementFieldDescription(string str);
  }
}
