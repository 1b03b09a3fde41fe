/*
 * Lets this assembly build a native streaming category from a StreamingCategory, carrying over its
 * name.
 */
namespace EvvoRix.iOS
{
	public partial class YCSStreamingCategory
	{
		internal YCSStreamingCategory (StreamingCategory streamingCategory)
		{
			Name = streamingCategory.Name;
		}
	}
}
