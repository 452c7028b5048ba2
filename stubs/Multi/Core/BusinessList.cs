// Stand-in for Multi.Core, which no package registry serves: a list of business objects.
using System.Collections.Generic;

namespace Multi.Core
{
    public class BusinessList<T> : List<T>
    {
    }
}
