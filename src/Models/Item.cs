/*
 * A plain data record holding an identifier, a text and a description.
 */
namespace Markdown.Models
{
    public class Item
    {
        public string Id { get; set; }
        public string Text { get; set; }
        public string Description { get; set; }
    }
}
