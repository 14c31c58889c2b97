namespace com.intuit.cg.fs.fps.ml.report
{
	/// <summary>
	/// The edges of a report element a border is drawn on, written as the edge names separated by
	/// spaces ("top bottom"); "none" or empty text for no border.
	/// </summary>
	public sealed class RptBorder : global::java.lang.Object
	{
		/// <summary>No border.</summary>
		public static readonly RptBorder NONE = new RptBorder(new Edge[0]);

		private readonly global::java.util.List edges;

		private RptBorder(Edge[] edges)
		{
			this.edges = new global::java.util.ArrayList();
			foreach (Edge edge in edges)
			{
				if (edge != null && !this.edges.contains(edge))
				{
					this.edges.add(edge);
				}
			}
		}

		/// <summary>No border (the default of a frame).</summary>
		public static RptBorder dnz => NONE;

		public static RptBorder create(Edge[] edges)
		{
			return edges == null || edges.Length == 0 ? NONE : new RptBorder(edges);
		}

		/// <summary>Parses edge names separated by spaces or commas; unknown names are ignored.</summary>
		public static RptBorder create(string text)
		{
			if (text == null)
			{
				return NONE;
			}
			global::java.util.List list = new global::java.util.ArrayList();
			foreach (string part in text.Split(new char[] { ' ', ',', '\t' }, global::System.StringSplitOptions.RemoveEmptyEntries))
			{
				global::java.util.Optional edge = Edge.fromString(part);
				if (edge.isPresent())
				{
					list.add(edge.get());
				}
			}
			Edge[] edges = new Edge[list.size()];
			for (int i = 0; i < edges.Length; i++)
			{
				edges[i] = (Edge)list.get(i);
			}
			return create(edges);
		}

		public bool hasEdge(Edge edge)
		{
			return edges.contains(edge);
		}

		public bool isEmpty()
		{
			return edges.isEmpty();
		}

		/// <summary>The edges, in the order given (a copy).</summary>
		public global::java.util.List getEdges()
		{
			return new global::java.util.ArrayList(edges);
		}

		public override bool equals(object other)
		{
			return other is RptBorder && ((global::java.lang.Object)edges).equals(((RptBorder)other).edges);
		}

		public override int hashCode()
		{
			return ((global::java.lang.Object)edges).hashCode();
		}

		public override string toString()
		{
			if (edges.isEmpty())
			{
				return "none";
			}
			global::java.lang.StringBuilder text = new global::java.lang.StringBuilder();
			for (global::java.util.Iterator it = edges.iterator(); it.hasNext();)
			{
				if (text.length() > 0)
				{
					text.append(" ");
				}
				text.append(it.next().ToString());
			}
			return text.toString();
		}

		/// <summary>One edge of an element.</summary>
		public sealed class Edge : global::java.lang.Enum
		{
			public static readonly Edge TOP = new Edge("TOP", 0, "top");
			public static readonly Edge RIGHT = new Edge("RIGHT", 1, "right");
			public static readonly Edge BOTTOM = new Edge("BOTTOM", 2, "bottom");
			public static readonly Edge LEFT = new Edge("LEFT", 3, "left");

			private static readonly Edge[] allValues = new Edge[] { TOP, RIGHT, BOTTOM, LEFT };

			private readonly string value;

			private Edge(string name, int ordinal, string value) : base(name, ordinal)
			{
				this.value = value;
			}

			/// <summary>The bottom edge (the rule under a title).</summary>
			public static Edge joa => BOTTOM;

			public static Edge[] values()
			{
				return (Edge[])allValues.Clone();
			}

			public static global::java.util.Optional fromString(string value)
			{
				return global::com.intuit.cg.fs.fps.util.StringUtil.enumOf(values(), value);
			}

			public override string toString()
			{
				return value;
			}
		}
	}
}
