/*
 * Carries a single product name and is marked serializable so a Customer's products array can be
 * written along with it.
 */
using System;

namespace Seri
{
    [Serializable]
    public class Product
    {
        private string productname;

        public Product(string productname)
        {
            this.productname = productname;
        }

        public string Productname
        {
            get { return productname; }
            set { productname = value; }
        }

    }
}
