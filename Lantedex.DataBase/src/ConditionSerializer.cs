/*
 * Stores one object-valued Tag in a private field. When either accessor throws, it hands the
 * exception and the instance to AuthorSerializer, plus the incoming value on set. It then rethrows
 * the exception unchanged.
 */
using System;

namespace Lantedex.DataBase
{
    public class ConditionSerializer
    {
        private object tag;

        public ConditionSerializer() {}

        public virtual object Tag
        {
            get
            {
                try
                {
                    return tag;
                }
                catch (Exception exception)
                {
                    AuthorSerializer.QuoteChild(exception, this);
                    // A bare throw keeps the original stack trace after AuthorSerializer has seen
                    // the exception.
                    throw;
                }
            }

            set
            {
                try
                {
                    tag = value;
                }
                catch (Exception exception)
                {
                    AuthorSerializer.EditProcess(exception, this, value);
                    throw;
                }
            }
        }
    }
}
