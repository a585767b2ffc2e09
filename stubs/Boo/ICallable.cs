// Stand-in for the Boo runtime's ICallable (the UnityScript runtime can't be had here).
namespace Boo.Lang
{
	public interface ICallable
	{
		object Call(object[] args);
	}
}
