/*
 * Marks an enum field or other field with an integer order, fixed once at construction and
 * read-only afterwards.
 */
using System;

namespace Reignite.Data.Attributes
{
   [AttributeUsage(AttributeTargets.Field)]
   public class PrecedentAttribute : Attribute
   {
	  public int Order { get; }

	  public PrecedentAttribute(int order)
	  {
		 this.Order = order;
	  }
   }
}
