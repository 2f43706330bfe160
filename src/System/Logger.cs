/*
 * Prints log lines to the console. getLogger ignores its type and returns a new Logger, and each
 * method prefixes the text with its level.
 */
using System;
using System.Collections.Concurrent;

namespace System
{
	public class Logger
	{

	    public static Logger getLogger(System.Type type)
	{
        return new Logger();
    }
        internal void error(string p, Exception e)
{
   Console.WriteLine(p+":"+e.ToString ());
}

        internal void error(string p)
{
    Console.WriteLine("error:"+p);
}

        internal void info(string p)
{
   Console.WriteLine ("info:"+p);
}

        internal void error(Exception e)
{
    Console.WriteLine("error:" + e.ToString());
}
    }
}
