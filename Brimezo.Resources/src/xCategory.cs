/*
 * Wraps an identifier fixed at construction; outside code can only read it.
 */
namespace Brimezo.Resources
{
    internal class xCategory
    {
        public string Id { get; private set; }

        public xCategory(string id){
            Id = id;
        }
    }
}
