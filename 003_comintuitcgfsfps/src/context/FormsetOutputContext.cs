/*
 * Exposes a formset model to output rendering as an OutputContext, with descriptions, options and
 * property lookups delegated to the wrapped model and the app id taken from the logging layer.
 */
using java.util;
using com.intuit.services.fs.common.logging;
using com.intuit.cg.fs.fps.model;

namespace com.intuit.cg.fs.fps.context
{
    public class FormsetOutputContext : OutputContext
    {
        private readonly FormsetModel model;

        public FormsetOutputContext(FormsetModel model)
        {
            // A null model fails here with a NullPointerException, so later delegating calls can
            // assume the model is set.
            this.model = (FormsetModel)Objects.requireNonNull(model);
        }

        public virtual string getFormsetDescription()
        {
            return model.getDescription();
        }

        public virtual string getCurrentContext()
        {
            // A model with id 42 yields "formset:42".
            return string.Format("formset:{0}", model.getId());
        }

        public virtual string getAppId()
        {
            return FSLogger.getAppId();
        }

        public virtual string getOption(string name)
        {
            return model.getOption(name);
        }

        public virtual Optional getProperty(string select)
        {
            return model.getProperty(select);
        }

        public virtual string getCurrentDescription()
        {
            // Because this calls the virtual getFormsetDescription, an override of that method
            // also changes this result.
            return getFormsetDescription();
        }
    }
}
