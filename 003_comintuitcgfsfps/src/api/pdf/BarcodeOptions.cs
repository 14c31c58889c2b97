/*
 * Holds mutable barcode layout settings: two float properties read through getX and getN, an ink
 * spreading amount, a show-text flag, a column count and a minimum error level. Each setter stores
 * its argument as given and returns the same instance, so calls can be chained after either
 * constructor. Both constructors fill every field: the no-argument one, and the copy constructor
 * when given a null source, go through setUpDefaults. Otherwise the copy constructor copies the
 * source field by field, so later changes to the copy leave the source unchanged.
 */
using System;

namespace com.intuit.cg.fs.fps.api.pdf
{
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;

    public sealed class BarcodeOptions : java.lang.Object
	{
		public const int CODE_COLUMNS = 16;
		/// <summary>
		/// The setters shown do not compare their arguments against these bounds, and the default
		/// error level of 2 equals MIN_ERROR_LEVEL.
		/// </summary>
		public const int MIN_ERROR_LEVEL = 2;
		public const int MAX_ERROR_LEVEL = 8;

		private float xProperty;
		private float nProperty;
		private float inkSpreading;
		private bool showText;
		private int nColumns;
		private int minimumErrorLevel;

        [LineNumberTable(new byte[] { 159, 178, 104, 102 }), MethodImpl(MethodImplOptions.NoInlining)]
        public BarcodeOptions()
		{
			setUpDefaults();
		}

        [LineNumberTable(new byte[] { 159, 188, 104, 134, 203, 108, 108, 108, 108, 108, 140 }), MethodImpl(MethodImplOptions.NoInlining)]
        public BarcodeOptions(BarcodeOptions source)
		{
			// A null source gives the same state as the no-argument constructor instead of
			// throwing.
			if (source == null)
			{
				setUpDefaults();
			}
			else
			{
				this.xProperty = source.xProperty;
				this.nProperty = source.nProperty;
				this.inkSpreading = source.inkSpreading;
				this.showText = source.showText;
				this.nColumns = source.nColumns;
				this.minimumErrorLevel = source.minimumErrorLevel;
			}
		}

		public BarcodeOptions setShowText(bool showText)
		{
			this.showText = showText;
			return this;
		}

		public BarcodeOptions setCodeColumns(int nColumns)
		{
			this.nColumns = nColumns;
			return this;
		}

		public BarcodeOptions setMinimumErrorLevel(int minimumErrorLevel)
		{
			this.minimumErrorLevel = minimumErrorLevel;
			return this;
		}

		/// <summary>
		/// Shared by both constructors so a fresh instance and a copy of null start from identical
		/// values, with the column count taken from CODE_COLUMNS.
		/// </summary>
		private void setUpDefaults()
		{
			this.xProperty = 0.7f;
			this.nProperty = 2.2f;
			this.inkSpreading = 0.05f;
			this.showText = false;
			this.nColumns = CODE_COLUMNS;
			this.minimumErrorLevel = 2;
		}

		public BarcodeOptions setX(float xProperty)
		{
			this.xProperty = xProperty;
			return this;
		}
		public float getX()
		{
			return xProperty;
		}

		public BarcodeOptions setN(float nProperty)
		{
			this.nProperty = nProperty;
			return this;
		}
		public float getN()
		{
			return nProperty;
		}

		public BarcodeOptions setinkSpreading(float inkSpreading)
		{
			this.inkSpreading = inkSpreading;
			return this;
		}
		public float getInkSpreading()
		{
			return inkSpreading;
		}

		public bool isShowText()
		{
			return showText;
		}

		public int getCodeColumns()
		{
			return nColumns;
		}

		public int getMinimumErrorLevel()
		{
			return minimumErrorLevel;
		}
	}
}
