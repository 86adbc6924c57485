{ "nameLogo": "智  慧  收  银  台  商  户  版", "tel": "400-000-0000", "snameLogo": "智慧收银台" }
