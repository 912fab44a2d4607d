/*
 * Custom attribute, usable only on classes, that stores three strings once through its constructor
 * and returns them through read-only virtual properties.
 */
using System;
namespace RalnoDor
{
    [AttributeUsage(AttributeTargets.Class)]
    public class Developer:Attribute
    {
        string 
            abteilung,
            email,
            entwickler;
        /// <summary>
        /// Arguments are stored exactly as passed, with no null or empty checks.
        /// </summary>
        public Developer(string abteilung,string email,string entwickler)
        {
            this.abteilung=abteilung;
            this.email=email;
            this.entwickler=entwickler;
        }
        public virtual string Abteilung { get { return this.abteilung;}}
        public virtual string Email { get{return this.email;}}
        public virtual string Entwickler { get{return this.entwickler;}}
    }
}
