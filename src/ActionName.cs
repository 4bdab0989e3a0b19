/*
 * Wraps a colon-separated action string, keeps its segments for matching, and compares instances
 * by the string, with == treating two nulls as equal and one null as unequal.
 */
namespace Velletra.Comm
{
    public class ActionName
    {
        public string action;
        public string[] actionStack;

        public ActionName(string action)
        {
            this.action = action;

            // For example, "room:chat:send" yields three segments, while a string without colons
            // yields one.
            actionStack = action.Split(':');
        }

        public override string ToString()
        {
            return action;
        }

        public override bool Equals(object obj)
        {
            return obj is ActionName priorActionName && priorActionName.action == action;
        }

        public override int GetHashCode()
        {
            return action.GetHashCode();
        }

        public static bool operator ==(ActionName o1, ActionName o2) => ((object)o1 == null && (object)o2 == null) ? true : ((object)o1 != null && (object)o2 != null ? o1.Equals(o2) : false);

        public static bool operator !=(ActionName o1, ActionName o2) => !(o1 == o2);
    }
}
