namespace Brimezo.GUI {
    /// <summary>
    /// One language of a language combo: its code (LCID) and its display name. Two items are equal
    /// when their codes are, so a new item selects the matching entry of a combo.
    /// </summary>
    public class LangItem {
        public LangItem(string code, string displayName) {
            this.Code = code;
            this.DisplayName = displayName;
        }

        /// <summary>
        /// Language code, the key of ResHelper.AvailableLanguages.
        /// </summary>
        public string Code { get; private set; }
        public string DisplayName { get; private set; }

        public override bool Equals(object obj) {
            LangItem item = obj as LangItem;
            return item != null && item.Code == this.Code;
        }

        public override int GetHashCode() {
            return this.Code == null ? 0 : this.Code.GetHashCode();
        }

        /// <summary>
        /// The combo shows the display name.
        /// </summary>
        public override string ToString() {
            return this.DisplayName;
        }
    }
}
