namespace core
{
    using System.Drawing;
    using System.Windows.Forms;
    using core.TagInterface;

    /// <summary>
    /// One entry of the Tag Layout Manager's panel: the tag type, extension, layout mode and
    /// number of fields of one tag definition. The designer's placeholders have no definition.
    /// </summary>
    public class Layout_Control : UserControl
    {
        private Label label;

        public Layout_Control()
        {
            this.label = new Label();
            this.label.Dock = DockStyle.Fill;
            this.label.Font = new Font(FontFamily.GenericMonospace, 9f);
            this.Controls.Add(this.label);
            this.Size = new Size(0x194, 0x51);
            this.BackColor = Color.DarkSlateGray;
            this.ForeColor = Color.Silver;
            this.BorderStyle = BorderStyle.FixedSingle;
        }

        public Layout_Control(TagDefinition definition)
            : this()
        {
            this.label.Text = "Tag type:  " + definition.TagType + "\r\n" +
                "Extension: " + definition.Extension + "\r\n" +
                "Mode:      " + definition.Mode + "\r\n" +
                "Fields:    " + (definition.Layout == null ? 0 : definition.Layout.Count);
        }
    }
}
