// The back end's answer to a service call: the result lists by name.
using System.Collections;

namespace com.obvivio.his.model.common
{
    public class OutPutData
    {
        public Hashtable BeanMap { get; set; } = new Hashtable();
    }
}
