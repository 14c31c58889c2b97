namespace com.intuit.cg.fs.fps.identity
{
    /// <summary>
    /// Something with a place in a formset: its full id is the chain of typed ids from the
    /// formset down to it (formset, form, table, row, field...).
    /// </summary>
    public abstract class Item : global::java.lang.Object, Identifiable
    {
        private readonly FullId fullId;

        protected Item(FullId fullId)
        {
            this.fullId = fullId;
        }

        public virtual FullId getFullId()
        {
            return fullId;
        }

        /// <summary>
        /// The item's own id, the last step of its full id.
        /// </summary>
        public virtual string getId()
        {
            return fullId == null ? null : fullId.getValue();
        }

        /// <summary>
        /// The kinds of item; each is named after the element that holds it in FormML.
        /// </summary>
        public sealed class Type : global::java.lang.Enum
        {
            public static readonly Type FORMSET = new Type("FORMSET", 0, "formset");
            public static readonly Type FORM = new Type("FORM", 1, "form");
            public static readonly Type TABLE = new Type("TABLE", 2, "table");
            public static readonly Type ROW = new Type("ROW", 3, "row");
            public static readonly Type FIELD = new Type("FIELD", 4, "field");
            public static readonly Type ITEMIZATION = new Type("ITEMIZATION", 5, "itemization");
            public static readonly Type ITEM = new Type("ITEM", 6, "item");

            private readonly string containerName;

            private Type(string name, int ordinal, string containerName)
                : base(name, ordinal)
            {
                this.containerName = containerName;
            }

            /// <summary>
            /// The FormML tag of this kind of item.
            /// </summary>
            public string getContainerName()
            {
                return containerName;
            }

            /// <summary>
            /// The full id of the item of this kind with the id below the parent (null for a
            /// top-level item).
            /// </summary>
            public FullId createId(FullId parent, string id)
            {
                return new FullId(parent, new Id(this, id));
            }

            public static Type[] values()
            {
                return new Type[] { FORMSET, FORM, TABLE, ROW, FIELD, ITEMIZATION, ITEM };
            }

            public static Type valueOf(string name)
            {
                return (Type)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<Type>.Value, name);
            }
        }

        /// <summary>
        /// One step of a full id: the kind of item and its id.
        /// </summary>
        public sealed class Id : global::java.lang.Object
        {
            private readonly Type type;
            private readonly string value;

            public Id(Type type, string value)
            {
                this.type = type;
                this.value = value;
            }

            public Type getType()
            {
                return type;
            }

            public string getValue()
            {
                return value;
            }

            public override bool equals(object other)
            {
                Id that = other as Id;
                return that != null && type == that.type && global::java.util.Objects.equals(value, that.value);
            }

            public override int hashCode()
            {
                return global::java.util.Objects.hash(new object[] { type, value });
            }

            public override string toString()
            {
                return java.lang.String.format("%s[@id='%s']", new object[] { type.getContainerName(), value });
            }
        }

        /// <summary>
        /// The chain of ids from the top-level item down to one item, e.g.
        /// formset[@id='A']/form[@id='B']/field[@id='C']. Two full ids are equal when their
        /// chains are.
        /// </summary>
        public sealed class FullId : global::java.lang.Object, Identity
        {
            private readonly FullId parent;
            private readonly Id id;

            internal FullId(FullId parent, Id id)
            {
                this.parent = parent;
                this.id = id;
            }

            public FullId getParent()
            {
                return parent;
            }

            public Id getId()
            {
                return id;
            }

            public Type getType()
            {
                return id.getType();
            }

            /// <summary>
            /// The id of the item itself (the last step).
            /// </summary>
            public string getValue()
            {
                return id.getValue();
            }

            public string Value
            {
                get { return getValue(); }
            }

            /// <summary>
            /// The ids from the top-level item down to this one.
            /// </summary>
            public global::com.intuit.cg.fs.fps.util.Container getIds()
            {
                global::java.util.LinkedList ids = new global::java.util.LinkedList();
                for (FullId current = this; current != null; current = current.parent)
                    ids.addFirst(current.id);
                return global::com.intuit.cg.fs.fps.util.Containers.list((global::java.util.Collection)ids);
            }

            /// <summary>
            /// The id of the first item of the kind on the way down, or null.
            /// </summary>
            public string getFirstPathIdOfType(Type type)
            {
                global::java.util.Iterator ids = getIds().iterator();
                while (ids.hasNext())
                {
                    Id step = (Id)ids.next();
                    if (step.getType() == type)
                        return step.getValue();
                }
                return null;
            }

            /// <summary>
            /// This id moved under the given form: the steps below this id's last form are put
            /// below formId, so items of a form's copies map onto the form itself.
            /// </summary>
            public FullId flattenFormIds(FullId formId)
            {
                global::java.util.ArrayList below = new global::java.util.ArrayList();
                for (FullId current = this; current != null && current.getType() != Type.FORM; current = current.parent)
                    below.add(0, current.id);
                FullId result = formId;
                global::java.util.Iterator steps = below.iterator();
                while (steps.hasNext())
                    result = new FullId(result, (Id)steps.next());
                return result;
            }

            /// <summary>
            /// Appends the key form maps are indexed by: the form-set and form ids from the top
            /// down, joined with "/" (table, row and field steps are left out), e.g. "1040/SchA".
            /// </summary>
            public void makeFormMapKey(global::java.lang.StringBuilder key)
            {
                bool first = true;
                global::java.util.Iterator steps = getIds().iterator();
                while (steps.hasNext())
                {
                    Id step = (Id)steps.next();
                    if (step.getType() != Type.FORMSET && step.getType() != Type.FORM)
                        continue;
                    if (!first)
                        key.append("/");
                    key.append(step.getValue());
                    first = false;
                }
            }

            public override bool equals(object other)
            {
                FullId that = other as FullId;
                return that != null && id.equals(that.id) && global::java.util.Objects.equals(parent, that.parent);
            }

            public override int hashCode()
            {
                return global::java.util.Objects.hash(new object[] { parent, id });
            }

            public override string toString()
            {
                return parent == null ? id.toString() : parent.toString() + "/" + id.toString();
            }
        }
    }
}
