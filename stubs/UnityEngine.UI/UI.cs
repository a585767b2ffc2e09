// Stand-in for Unity's UI package: MeteoriteGenerator.cs says `using UnityEngine.UI;` without using anything from it, and a namespace exists only if it holds a type, hence this one empty type.
namespace UnityEngine.UI { public static class Placeholder { } }
