// Stand-in for the maker's shared settings of its products: each product's work folder (none is set here, as no other product is installed).
using System.Collections.Generic;

namespace Hand.Fendevio.FendevioCommon2
{
    public class FendevioCommonConfigManager
    {
        private static FendevioCommonConfigManager instance;

        public static FendevioCommonConfigManager GetInstance()
        {
            return instance ?? (instance = new FendevioCommonConfigManager());
        }

        public CommonSetting Setting { get; } = new CommonSetting();

        public class CommonSetting
        {
            private readonly Dictionary<string, ProductSetting> products = new Dictionary<string, ProductSetting>();

            /// <summary>The settings of one edition (ban_) of a product.</summary>
            public ProductSetting this[ProductType product_, string ban_]
            {
                get
                {
                    ProductSetting setting;
                    if (!products.TryGetValue(product_ + ban_, out setting)) products[product_ + ban_] = setting = new ProductSetting();
                    return setting;
                }
            }
        }

        public class ProductSetting
        {
            public string WorkDirectory { get; set; } = "";
        }
    }
}
