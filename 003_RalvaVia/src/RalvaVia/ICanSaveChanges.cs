/*
 * Declares one parameterless SaveChanges method that implementing types must provide.
 */
using System.Windows.Forms;

namespace RalvaVia
{
    internal interface ICanSaveChanges
    {
        void SaveChanges();
    }
}
