/*
 * Describes one table column: its name, its CLR type, which the query and row classes use to
 * choose a search or parse path, and the Ma, Arabic and PreBuild flags.
 */
using System;

namespace DatastructureUpperLayer.Units
{
    public class MyColumn
    {
        string name;

        public string Name
        {
            get { return name; }
        }
        Type type;

        public Type Type
        {
            get { return type; }
        }
        bool ma;

        public bool Ma
        {
            get { return ma; }
            set { ma = value; }
        }
        /// <summary>
        /// The constructor always overwrites this default with its arabic argument.
        /// </summary>
        bool arabic = true;

        public bool Arabic
        {
            get { return arabic; }
            set { arabic = value; }
        }
        bool preBuild;

        public bool PreBuild
        {
            get { return preBuild; }
            set { preBuild = value; }
        }
        internal MyColumn(string name, Type type, bool ma, bool arabic,bool PreBuild)
        {
            this.name = name;
            this.type = type;
            this.ma = ma;
            this.arabic = arabic;
            this.PreBuild = PreBuild;
        }
    }
}
