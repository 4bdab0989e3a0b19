#pragma warning disable 0414, 1591, 8981
#region Designer generated code

namespace Velletra.Comm {
}
#endregion
