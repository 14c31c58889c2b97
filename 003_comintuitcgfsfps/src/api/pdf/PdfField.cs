/*
 * Describes one PDF form field: its page, region, on value, checkbox flag, font, read-only, comb,
 * line count, maximum length, default value, hidden flag, tooltip and rotation. The constructor is
 * private, so instances come only from builder(). Each Builder setter writes straight into one
 * PdfField and returns the builder for chaining. build() hands over that same object and locks the
 * builder, so any later setter or second build throws IllegalStateException.
 */
using System;

namespace com.intuit.cg.fs.fps.api.pdf {
    public sealed class PdfField : java.lang.Object {
        private string physicalId;
        private int page;
        private PdfRegion region;
        private string onValue;
        private bool checkbox;
        private string fontName;
        private float fontSize;
        private bool readOnly;
        private bool comb;
        private int lineCount;
        private int maxLen;
        private string defaultValue;
        private bool hidden;
        private string toolTip;
        private float rotation;
        /// <summary>
        /// Every field starts at its language default (null, 0 or false) and keeps it unless a
        /// Builder setter assigns it.
        /// </summary>
        private PdfField() : base() {
        }
        public string getPhysicalId() {
            return this.physicalId;
        }
        
        public bool isCheckbox() {
            return this.checkbox;
        }
        
        public string getToolTip() {
            return this.toolTip;
        }

        public float getRotation() {
            return this.rotation;
        }
        
        public string getFontName() {
            return this.fontName;
        }
        
        public float getFontSize() {
            return this.fontSize;
        }
        
        public string getDefaultValue() {
            return this.defaultValue;
        }
        
        public bool isReadOnly() {
            return this.readOnly;
        }
        
        public bool isHidden() {
            return this.hidden;
        }
        
        public bool isComb() {
            return this.comb;
        }
        
        public int getMaxLen() {
            return this.maxLen;
        }
        
        public int getLineCount() {
            return this.lineCount;
        }
        
        public int getPage() {
            return this.page;
        }

        public PdfRegion getRegion() {
            return this.region;
        }

        public string getOnValue() {
            return this.onValue;
        }

        public static PdfField.Builder builder() {
            return new PdfField.Builder();
        }

        public class Builder : java.lang.Object {
            /// <summary>
            /// This is the object being filled; build() returns this same reference, not a copy.
            /// </summary>
            private PdfField instance;
            /// <summary>
            /// Becomes true once build() runs and never resets, so a Builder produces at most one
            /// field.
            /// </summary>
            private bool built;
            
            /// <summary>
            /// Every setter reaches this through product(), and build() calls it directly. This
            /// blocks any change to a field after it has been handed out.
            /// </summary>
            private void checkAccess() {
                if (this.built) {
                    throw new java.lang.IllegalStateException("PdfField has already been built.");
                }
            }
            
            /// <summary>
            /// Setters assign through this, so none of them can bypass the built check.
            /// </summary>
            private PdfField product() {
                checkAccess();
                return this.instance;
            }
            
            public Builder() : base() {
                this.instance = new PdfField();
                this.built = false;
            }
            
            /// <summary>
            /// Any setter that is skipped leaves its default in place, so a field built without
            /// page() reports page 0.
            /// </summary>
            public virtual Builder page(int value) {
                product().page = value;
                return this;
            }

            public virtual Builder region(PdfRegion value) {
                product().region = value;
                return this;
            }
            
            public virtual Builder physicalId(string value) {
                product().physicalId = value;
                return this;
            }
            
            public virtual Builder onValue(string value) {
                product().onValue = value;
                return this;
            }
            
            public virtual Builder checkbox(bool value) {
                int value_ = value ? 1 : 0;
                product().checkbox = value_ != 0;
                return this;
            }
            
            public virtual Builder fontName(string value) {
                product().fontName = value;
                return this;
            }
            
            public virtual Builder fontSize(float value) {
                product().fontSize = value;
                return this;
            }
            
            public virtual Builder readOnly(bool value) {
                int value_ = value ? 1 : 0;
                product().readOnly = value_ != 0;
                return this;
            }
            
            public virtual Builder comb(bool value) {
                int value_ = value ? 1 : 0;
                product().comb = value_ != 0;
                return this;
            }
            
            public virtual Builder lineCount(int value) {
                product().lineCount = value;
                return this;
            }
            
            public virtual Builder maxLen(int value) {
                product().maxLen = value;
                return this;
            }
            
            public virtual Builder defaultValue(string value) {
                product().defaultValue = value;
                return this;
            }
            
            /// <summary>
            /// Sets the hidden flag that isHidden() reads.
            /// </summary>
            public virtual Builder hiden(bool value) {
                int value_ = value ? 1 : 0;
                product().hidden = value_ != 0;
                return this;
            }
            
            public virtual Builder toolTip(string value) {
                product().toolTip = value;
                return this;
            }
            
            public virtual Builder rotation(float value) {
                product().rotation = value;
                return this;
            }
            
            /// <summary>
            /// The check runs before built is set, so the first call succeeds and a second call
            /// throws instead of returning the same instance again.
            /// </summary>
            public virtual PdfField build() {
                checkAccess();
                this.built = true;
                return this.instance;
            }
        }
    }
}
