/*
 * Callback for a form tree at three levels: root, formset and form. Each level gets its own
 * bool-returning visit method, and keepVisiting is a separate query.
 */
#nullable enable

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.ml.form
{
    public interface FmlFunction
    {
        bool visitRoot(com.intuit.cg.fs.fps.ml.form.FmlRoot? fr);
        bool visitFormset(com.intuit.cg.fs.fps.ml.form.FmlFormset? ff);
        bool visitForm(com.intuit.cg.fs.fps.ml.form.FmlForm? ff);
        bool keepVisiting();
    }
}
