/*
 * Empty bird record marked serializable, stored in lists by Program.
 */
using System;

namespace BirdWatcher
{
    [Serializable]
    class BirdData
    {
    }
}
