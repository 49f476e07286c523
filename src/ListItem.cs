namespace BatchAddData
{
    /// <summary>
    /// 下拉框的一项：显示名称，Value 为数据库中的 id
    /// </summary>
    public class ListItem
    {
        private string text;

        public ListItem(string text, string value)
        {
            this.text = text;
            this.Value = value;
        }

        public string Value { get; private set; }

        /// <summary>
        /// The combo box shows this, and ComboBox.Text reads it back.
        /// </summary>
        public override string ToString()
        {
            return text;
        }
    }
}
