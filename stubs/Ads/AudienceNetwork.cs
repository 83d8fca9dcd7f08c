// Stand-in for Facebook's Audience Network SDK (an ad service): the scripts only import its
// namespace, so it holds one empty placeholder.
namespace AudienceNetwork
{
	public class AdView { }
}
