/*
 * Public class with no state and only an empty constructor.
 */
namespace Business
{
    public class Placeholder
    {
        public Placeholder() {}
    }
}
