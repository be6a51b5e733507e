/*
 * An empty companion class: each CalcRadius creates one instance in its constructor.
 */
namespace ProConOS_eCLR
{

    public class __CSS_CalcRadius
    {
        public __CSS_CalcRadius()
        {

        }

    }
}
